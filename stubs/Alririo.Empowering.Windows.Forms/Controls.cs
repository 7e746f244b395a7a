// Stand-in for the maker's control library Alririo.Empowering.Windows.Forms, which is not to be had:
// only the types and members that ePresentation uses.
using System;
using System.Drawing;
using System.Windows.Forms;

// ePresentationCTL imports this namespace and calls nothing in it; another assembly sees a namespace
// only when it holds a type.
namespace Alririo.Empowering.Framework {
	internal static class Placeholder {
	}
}

namespace Alririo.Empowering.Windows.Forms {
	public class UserControl : System.Windows.Forms.UserControl {
	}

	public class Label : System.Windows.Forms.Label {
		public bool DrawLine { get; set; }
		public Image Image2 { get; set; }
		public int ImageCount { get; set; }
	}

	/// <summary>
	/// A button that paints the image of its state, and its Text beside the image when
	/// TextVisiable is true.
	/// </summary>
	public class ImageButton : Button {
		private bool hovered;
		private bool pressed;

		public Image NormalImage { get; set; }
		public Image HoveredImage { get; set; }
		public Image PressedImage { get; set; }
		public Image DisabledImage { get; set; }
		public bool Strechable { get; set; }
		public bool TextVisiable { get; set; }

		public ImageButton() {
			// Mono clips a double-buffered button's painting by its location in the parent, hiding the image.
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false);
		}

		protected override void OnMouseEnter(EventArgs e) {
			hovered = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e) {
			hovered = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e) {
			pressed = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e) {
			pressed = false;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnPaint(PaintEventArgs e) {
			Image image = !Enabled ? DisabledImage : pressed ? PressedImage : hovered ? HoveredImage : NormalImage;
			int textLeft = 0;
			if (image != null) {
				e.Graphics.DrawImage(image, 0, (Height - image.Height) / 2, image.Width, image.Height);
				textLeft = image.Width + 4;
			}
			if (TextVisiable) {
				TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(textLeft, 0, Width - textLeft, Height), ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			}
		}
	}

	public class ImageRadio : ImageButton {
		public bool Checked { get; set; }
		public Image CheckedNormalImage { get; set; }
		public Image CheckedHoveredImage { get; set; }
		public Image CheckedPressedImage { get; set; }
		public Image CheckedDisabledImage { get; set; }
		public bool DrawPressPanel { get; set; }
		public int ImgTextDis { get; set; }

		protected override void OnClick(EventArgs e) {
			Checked = true;
			base.OnClick(e);
		}
	}
}
