// Does the part of the maker's host program: shows the ePresentation page and places the buttons of
// its eAcousticsCtlBtns beside it, in the host's own navigation.
using System;
using System.Drawing;
using System.Windows.Forms;
using ePresentation;

namespace Host {
	public class HostForm : Form {
		public ePresentationCTL Page = new ePresentationCTL();

		public HostForm() {
			Text = "ePresentation";
			int top = 8;
			foreach (Control button in Page.eAcousticsCtlBtns) {
				button.Location = new Point(8, top);
				top += button.Height + 8;
				Controls.Add(button);
			}
			Page.Location = new Point(116, 0);
			Controls.Add(Page);
			ClientSize = new Size(Page.Right, Page.Bottom);
		}

		[STAThread]
		static void Main() {
			Application.Run(new HostForm());
		}
	}
}
