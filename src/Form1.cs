/*
 * Builds a window showing five labels whose text, layout, fonts and images are read from the
 * form's resources, while the label colors are fixed in code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ePresentation {
	public class Form1 : System.Windows.Forms.Form {

		public Alririo.Empowering.Windows.Forms.Label label_Prof;
		public Alririo.Empowering.Windows.Forms.Label label_Quiet;
		public Alririo.Empowering.Windows.Forms.Label label_Mode;
		public Alririo.Empowering.Windows.Forms.Label label_ProfMode;
		public Alririo.Empowering.Windows.Forms.Label label_QuietMode;

		/// <summary>
		/// Nothing in the constructor assigns this, so Dispose checks for null before disposing it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public Form1() {
			InitializeComponent();
		}
	
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each value is looked up by the key "name.Property", with "$this" for the form itself.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			label_Prof = new Alririo.Empowering.Windows.Forms.Label();
			label_Quiet = new Alririo.Empowering.Windows.Forms.Label();
			label_Mode = new Alririo.Empowering.Windows.Forms.Label();
			label_ProfMode = new Alririo.Empowering.Windows.Forms.Label();
			label_QuietMode = new Alririo.Empowering.Windows.Forms.Label();
			SuspendLayout();
			// 
			// label_Prof
			// 
			label_Prof.AccessibleDescription = resources.GetString("label_Prof.AccessibleDescription");
			label_Prof.AccessibleName = resources.GetString("label_Prof.AccessibleName");
			label_Prof.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_Prof.Anchor")));
			label_Prof.AutoSize = ((bool)(resources.GetObject("label_Prof.AutoSize")));
			label_Prof.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			label_Prof.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_Prof.Dock")));
			label_Prof.DrawLine = false;
			label_Prof.Enabled = ((bool)(resources.GetObject("label_Prof.Enabled")));
			label_Prof.Font = ((System.Drawing.Font)(resources.GetObject("label_Prof.Font")));
			label_Prof.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			label_Prof.Image = ((System.Drawing.Image)(resources.GetObject("label_Prof.Image")));
			label_Prof.Image2 = null;
			label_Prof.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Prof.ImageAlign")));
			label_Prof.ImageCount = 0;
			label_Prof.ImageIndex = ((int)(resources.GetObject("label_Prof.ImageIndex")));
			label_Prof.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_Prof.ImeMode")));
			label_Prof.Location = ((System.Drawing.Point)(resources.GetObject("label_Prof.Location")));
			label_Prof.Name = "label_Prof";
			label_Prof.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_Prof.RightToLeft")));
			label_Prof.Size = ((System.Drawing.Size)(resources.GetObject("label_Prof.Size")));
			label_Prof.TabIndex = ((int)(resources.GetObject("label_Prof.TabIndex")));
			label_Prof.Text = resources.GetString("label_Prof.Text");
			label_Prof.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Prof.TextAlign")));
			label_Prof.Visible = ((bool)(resources.GetObject("label_Prof.Visible")));
			// 
			// label_Quiet
			// 
			label_Quiet.AccessibleDescription = resources.GetString("label_Quiet.AccessibleDescription");
			label_Quiet.AccessibleName = resources.GetString("label_Quiet.AccessibleName");
			label_Quiet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_Quiet.Anchor")));
			label_Quiet.AutoSize = ((bool)(resources.GetObject("label_Quiet.AutoSize")));
			label_Quiet.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			label_Quiet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_Quiet.Dock")));
			label_Quiet.DrawLine = false;
			label_Quiet.Enabled = ((bool)(resources.GetObject("label_Quiet.Enabled")));
			label_Quiet.Font = ((System.Drawing.Font)(resources.GetObject("label_Quiet.Font")));
			label_Quiet.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			label_Quiet.Image = ((System.Drawing.Image)(resources.GetObject("label_Quiet.Image")));
			label_Quiet.Image2 = null;
			label_Quiet.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Quiet.ImageAlign")));
			label_Quiet.ImageCount = 0;
			label_Quiet.ImageIndex = ((int)(resources.GetObject("label_Quiet.ImageIndex")));
			label_Quiet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_Quiet.ImeMode")));
			label_Quiet.Location = ((System.Drawing.Point)(resources.GetObject("label_Quiet.Location")));
			label_Quiet.Name = "label_Quiet";
			label_Quiet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_Quiet.RightToLeft")));
			label_Quiet.Size = ((System.Drawing.Size)(resources.GetObject("label_Quiet.Size")));
			label_Quiet.TabIndex = ((int)(resources.GetObject("label_Quiet.TabIndex")));
			label_Quiet.Text = resources.GetString("label_Quiet.Text");
			label_Quiet.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Quiet.TextAlign")));
			label_Quiet.Visible = ((bool)(resources.GetObject("label_Quiet.Visible")));
			// 
			// label_Mode
			// 
			label_Mode.AccessibleDescription = resources.GetString("label_Mode.AccessibleDescription");
			label_Mode.AccessibleName = resources.GetString("label_Mode.AccessibleName");
			label_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_Mode.Anchor")));
			label_Mode.AutoSize = ((bool)(resources.GetObject("label_Mode.AutoSize")));
			label_Mode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			label_Mode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_Mode.Dock")));
			label_Mode.DrawLine = false;
			label_Mode.Enabled = ((bool)(resources.GetObject("label_Mode.Enabled")));
			label_Mode.Font = ((System.Drawing.Font)(resources.GetObject("label_Mode.Font")));
			label_Mode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			label_Mode.Image = ((System.Drawing.Image)(resources.GetObject("label_Mode.Image")));
			label_Mode.Image2 = null;
			label_Mode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Mode.ImageAlign")));
			label_Mode.ImageCount = 0;
			label_Mode.ImageIndex = ((int)(resources.GetObject("label_Mode.ImageIndex")));
			label_Mode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_Mode.ImeMode")));
			label_Mode.Location = ((System.Drawing.Point)(resources.GetObject("label_Mode.Location")));
			label_Mode.Name = "label_Mode";
			label_Mode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_Mode.RightToLeft")));
			label_Mode.Size = ((System.Drawing.Size)(resources.GetObject("label_Mode.Size")));
			label_Mode.TabIndex = ((int)(resources.GetObject("label_Mode.TabIndex")));
			label_Mode.Text = resources.GetString("label_Mode.Text");
			label_Mode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_Mode.TextAlign")));
			label_Mode.Visible = ((bool)(resources.GetObject("label_Mode.Visible")));
			// 
			// label_ProfMode
			// 
			label_ProfMode.AccessibleDescription = resources.GetString("label_ProfMode.AccessibleDescription");
			label_ProfMode.AccessibleName = resources.GetString("label_ProfMode.AccessibleName");
			label_ProfMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_ProfMode.Anchor")));
			label_ProfMode.AutoSize = ((bool)(resources.GetObject("label_ProfMode.AutoSize")));
			label_ProfMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			label_ProfMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_ProfMode.Dock")));
			label_ProfMode.DrawLine = false;
			label_ProfMode.Enabled = ((bool)(resources.GetObject("label_ProfMode.Enabled")));
			label_ProfMode.Font = ((System.Drawing.Font)(resources.GetObject("label_ProfMode.Font")));
			label_ProfMode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			label_ProfMode.Image = ((System.Drawing.Image)(resources.GetObject("label_ProfMode.Image")));
			label_ProfMode.Image2 = null;
			label_ProfMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_ProfMode.ImageAlign")));
			label_ProfMode.ImageCount = 0;
			label_ProfMode.ImageIndex = ((int)(resources.GetObject("label_ProfMode.ImageIndex")));
			label_ProfMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_ProfMode.ImeMode")));
			label_ProfMode.Location = ((System.Drawing.Point)(resources.GetObject("label_ProfMode.Location")));
			label_ProfMode.Name = "label_ProfMode";
			label_ProfMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_ProfMode.RightToLeft")));
			label_ProfMode.Size = ((System.Drawing.Size)(resources.GetObject("label_ProfMode.Size")));
			label_ProfMode.TabIndex = ((int)(resources.GetObject("label_ProfMode.TabIndex")));
			label_ProfMode.Text = resources.GetString("label_ProfMode.Text");
			label_ProfMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_ProfMode.TextAlign")));
			label_ProfMode.Visible = ((bool)(resources.GetObject("label_ProfMode.Visible")));
			// 
			// label_QuietMode
			// 
			label_QuietMode.AccessibleDescription = resources.GetString("label_QuietMode.AccessibleDescription");
			label_QuietMode.AccessibleName = resources.GetString("label_QuietMode.AccessibleName");
			label_QuietMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_QuietMode.Anchor")));
			label_QuietMode.AutoSize = ((bool)(resources.GetObject("label_QuietMode.AutoSize")));
			label_QuietMode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			label_QuietMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_QuietMode.Dock")));
			label_QuietMode.DrawLine = false;
			label_QuietMode.Enabled = ((bool)(resources.GetObject("label_QuietMode.Enabled")));
			label_QuietMode.Font = ((System.Drawing.Font)(resources.GetObject("label_QuietMode.Font")));
			label_QuietMode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			label_QuietMode.Image = ((System.Drawing.Image)(resources.GetObject("label_QuietMode.Image")));
			label_QuietMode.Image2 = null;
			label_QuietMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_QuietMode.ImageAlign")));
			label_QuietMode.ImageCount = 0;
			label_QuietMode.ImageIndex = ((int)(resources.GetObject("label_QuietMode.ImageIndex")));
			label_QuietMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_QuietMode.ImeMode")));
			label_QuietMode.Location = ((System.Drawing.Point)(resources.GetObject("label_QuietMode.Location")));
			label_QuietMode.Name = "label_QuietMode";
			label_QuietMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_QuietMode.RightToLeft")));
			label_QuietMode.Size = ((System.Drawing.Size)(resources.GetObject("label_QuietMode.Size")));
			label_QuietMode.TabIndex = ((int)(resources.GetObject("label_QuietMode.TabIndex")));
			label_QuietMode.Text = resources.GetString("label_QuietMode.Text");
			label_QuietMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_QuietMode.TextAlign")));
			label_QuietMode.Visible = ((bool)(resources.GetObject("label_QuietMode.Visible")));
			// 
			// Form1
			// 
			AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			AccessibleName = resources.GetString("$this.AccessibleName");
			AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			Controls.Add(label_QuietMode);
			Controls.Add(label_ProfMode);
			Controls.Add(label_Mode);
			Controls.Add(label_Quiet);
			Controls.Add(label_Prof);
			Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			Name = "Form1";
			RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			Text = resources.GetString("$this.Text");
			ResumeLayout(false);
		}	
	}
}
