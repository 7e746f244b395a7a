/*
 * Shows a panel of three display-mode buttons. Each click marks its own indicator picture and
 * starts an executable under a base folder. The constructor builds the designer controls first,
 * optionally restyles them, then reads that base folder from the LocalMachine registry hive and
 * falls back to a fixed path. VisibleChanged keeps the main radio checked. SetResolutionToReg
 * reads the current screen size through EnumDisplaySettings and stores it under the CurrentUser
 * hive.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Resources;
using System.Reflection;
using Alririo.Empowering.Framework;

namespace ePresentation
{
	public class ePresentationCTL : Alririo.Empowering.Windows.Forms.UserControl
	{
		#region define
		/// <summary>
		/// Managed copy of the Win32 DEVMODE structure that EnumDisplaySettings fills by reference.
		/// Field order and the fixed 32-character name fields decide the marshalled layout, so
		/// reordering or resizing fields shifts every later value, such as dmPelsWidth and
		/// dmPelsHeight.
		/// </summary>
		public struct DEVMODE
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmDeviceName;
			public short dmSpecVersion;
			public short dmDriverVersion;
			public short dmSize;
			public short dmDriverExtra;
			public int dmFields;
            public short dmOrientation;
            public short dmPaperSize;
            public short dmPaperLength;
            public short dmPaperWidth;
            public short dmScale;
            public short dmCopies;
            public short dmDefaultSource;
            public short dmPrintQuality;
            public short dmColor;
			public short dmDuplex;
			public short dmYResolution;
			public short dmTTOption;
			public short dmCollate;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
			public string dmFormName;
			public short dmLogPixels;
			public short dmBitsPerPel;
			public int dmPelsWidth;
			public int dmPelsHeight;
			public int dmDisplayFlags;
			public int dmDisplayFrequency;
			public int dmICMMethod ;
			public int dmICMIntent ;
			public int dmMediaType ;
			public int dmDitherType ;
			public int dmReserved1 ;
			public int dmReserved2 ;
			public int dmPanningWidth;
			public int dmPanningHeight;
		} ;

		/// <summary>
		/// Passed as modeNum to EnumDisplaySettings to ask for the mode now in use rather than an
		/// entry from the list of supported modes.
		/// </summary>
		public const int ENUM_CURRENT_SETTINGS = -1;
		#endregion
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.PictureBox picBox_SPLin1;
		private Alririo.Empowering.Windows.Forms.ImageRadio imgRadio_Main;
		private Alririo.Empowering.Windows.Forms.ImageButton imbLCDOnly;
		private Alririo.Empowering.Windows.Forms.ImageButton imbXGA;
		private Alririo.Empowering.Windows.Forms.ImageButton imbNormal;
		private System.Windows.Forms.PictureBox picLCDOnly;
		private System.Windows.Forms.PictureBox picXGA;
		private System.Windows.Forms.PictureBox picNormal;
		private System.Windows.Forms.Label lblLCDOnly;
		private System.Windows.Forms.Label lblXGA;
		private System.Windows.Forms.Label lblNormal;
		private System.Windows.Forms.Label lblSelectMode;

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern void SendMessage(Int32 hWnd, Int32 message, Int32 wParam, Int32 lParam);
		[DllImport("user32.dll", EntryPoint = "FindWindow")]
		private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
		[DllImport("user32.dll", EntryPoint = "EnumDisplaySettings")]
		public static extern int EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

		ResourceManager rm = new
			ResourceManager("eAcoustics.Resources.eAcousticsCommon", Assembly.GetExecutingAssembly());
		string BaseFolder = "";
		/// <summary>
		/// Public list of the control's image buttons; the constructor adds imgRadio_Main to it.
		/// </summary>
		public ArrayList eAcousticsCtlBtns = new ArrayList();

		public ePresentationCTL()
		{
			// Must run first, because ChangeToAspireUI and the lines below set properties on the
			// controls it creates.
			InitializeComponent();
			if ( IsAspire() )
			{
				this.ChangeToAspireUI ();
			} 
			BaseFolder = GetBaseFolder();
			// GetRegString returns an empty string when the key or the value is absent or cannot be read.
			if ( "" == BaseFolder )
			{
				BaseFolder = "C:\\Alririo\\Empowering Technology";
			}
			// The designer leaves TextVisiable false, so the caption only appears because of these
			// two lines.
			imgRadio_Main.Text = eAcoustics.ePresentationCommonResources.Main;
			imgRadio_Main.TextVisiable = true;
			imgRadio_Main.Checked = true;
			eAcousticsCtlBtns.Add(imgRadio_Main);
			this.Visible = true;
		}

		/// <summary>
		/// Returns true only when the DWORD AppearanceChange under the LocalMachine framework key
		/// equals 1; for example 1 gives true, while 0 or 2 gives false.
		/// </summary>
		public static bool IsAspire()
		{        
            int appChange = 0;  //default is not Aspire

            try
            {
				using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Alririo\Empowering Technology 2.5\Framework", false))
				{
					// A missing key leaves regKey null and a missing value makes the unboxing cast
					// fail; both throw, and the catch turns them into false.
					appChange = (int) (regKey.GetValue("AppearanceChange"));
				}
            }
            catch (Exception)
            {
                return false;
			}
            if (1==appChange)
			{
                return true;
            } 
			else
			{
				return false;
			}
		}
        // Save the display resolution to registry.
        private void SetResolutionToReg() 
		{                                        

		    DEVMODE vDevMode = new DEVMODE();
		    // dmSize must hold the structure size before the call, since the API reads it to learn
		    // which layout it was given.
		    vDevMode.dmSize = (short)Marshal.SizeOf(vDevMode);

			int normalWidth = 0;
			int normalHeight = 0;
		    // A null device name asks about the current display and a nonzero return means
		    // success; on failure 0 is stored for both width and height.
		    if (EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref vDevMode) != 0)
		    {
               normalWidth = vDevMode.dmPelsWidth;
               normalHeight = vDevMode.dmPelsHeight;
		    }
				
		    RegistryKey currentUserKey = Registry.CurrentUser;
	        // CreateSubKey makes sure the key exists, so the writable OpenSubKey on the next line
	        // finds it. Width and Height are then stored as integers.
	        currentUserKey.CreateSubKey(@"SOFTWARE\Alririo\ePresentation");
		    RegistryKey regKey = currentUserKey.OpenSubKey(@"SOFTWARE\Alririo\ePresentation", true);
		    regKey.SetValue("Width", normalWidth);
		    regKey.SetValue("Height", normalHeight);			
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
	    protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ePresentationCTL));
			this.lblSelectMode = new System.Windows.Forms.Label();
			this.picBox_SPLin1 = new System.Windows.Forms.PictureBox();
			this.imgRadio_Main = new Alririo.Empowering.Windows.Forms.ImageRadio();
			this.imbLCDOnly = new Alririo.Empowering.Windows.Forms.ImageButton();
			this.imbXGA = new Alririo.Empowering.Windows.Forms.ImageButton();
			this.imbNormal = new Alririo.Empowering.Windows.Forms.ImageButton();
			this.lblLCDOnly = new System.Windows.Forms.Label();
			this.lblXGA = new System.Windows.Forms.Label();
			this.lblNormal = new System.Windows.Forms.Label();
			this.picLCDOnly = new System.Windows.Forms.PictureBox();
			this.picXGA = new System.Windows.Forms.PictureBox();
			this.picNormal = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picBox_SPLin1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLCDOnly)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picXGA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picNormal)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSelectMode
			// 
			this.lblSelectMode.AccessibleDescription = null;
			this.lblSelectMode.AccessibleName = null;
			resources.ApplyResources(this.lblSelectMode, "lblSelectMode");
			this.lblSelectMode.BackColor = System.Drawing.Color.Transparent;
			this.lblSelectMode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.lblSelectMode.Name = "lblSelectMode";
			// 
			// picBox_SPLin1
			// 
			this.picBox_SPLin1.AccessibleDescription = null;
			this.picBox_SPLin1.AccessibleName = null;
			resources.ApplyResources(this.picBox_SPLin1, "picBox_SPLin1");
			this.picBox_SPLin1.BackColor = System.Drawing.Color.Transparent;
			this.picBox_SPLin1.BackgroundImage = null;
			this.picBox_SPLin1.ImageLocation = null;
			this.picBox_SPLin1.Name = "picBox_SPLin1";
			this.picBox_SPLin1.TabStop = false;
			// 
			// imgRadio_Main
			// 
			this.imgRadio_Main.AccessibleDescription = null;
			this.imgRadio_Main.AccessibleName = null;
			resources.ApplyResources(this.imgRadio_Main, "imgRadio_Main");
			this.imgRadio_Main.BackColor = System.Drawing.Color.Transparent;
			this.imgRadio_Main.BackgroundImage = null;
			this.imgRadio_Main.Checked = true;
			this.imgRadio_Main.CheckedDisabledImage = null;
			this.imgRadio_Main.CheckedHoveredImage = null;
			this.imgRadio_Main.CheckedNormalImage = null;
			this.imgRadio_Main.CheckedPressedImage = null;
			this.imgRadio_Main.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgRadio_Main.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("imgRadio_Main.DisabledImage")));
			this.imgRadio_Main.DrawPressPanel = false;
			this.imgRadio_Main.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(63)), ((System.Byte)(104)));
			this.imgRadio_Main.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("imgRadio_Main.HoveredImage")));
			this.imgRadio_Main.ImgTextDis = 0;
			this.imgRadio_Main.Name = "imgRadio_Main";
			this.imgRadio_Main.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("imgRadio_Main.NormalImage")));
			this.imgRadio_Main.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("imgRadio_Main.PressedImage")));
			this.imgRadio_Main.Strechable = false;
			this.imgRadio_Main.TabStop = true;
			this.imgRadio_Main.TextVisiable = false;
			this.imgRadio_Main.UseVisualStyleBackColor = false;
			this.imgRadio_Main.Click += new System.EventHandler(this.imgRadio_Main_Click);
			// 
			// imbLCDOnly
			// 
			this.imbLCDOnly.AccessibleDescription = null;
			this.imbLCDOnly.AccessibleName = null;
			resources.ApplyResources(this.imbLCDOnly, "imbLCDOnly");
			this.imbLCDOnly.BackColor = System.Drawing.Color.Transparent;
			this.imbLCDOnly.BackgroundImage = null;
			this.imbLCDOnly.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("imbLCDOnly.DisabledImage")));
			this.imbLCDOnly.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("imbLCDOnly.HoveredImage")));
			this.imbLCDOnly.Name = "imbLCDOnly";
			this.imbLCDOnly.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("imbLCDOnly.NormalImage")));
			this.imbLCDOnly.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("imbLCDOnly.PressedImage")));
			this.imbLCDOnly.Strechable = false;
			this.imbLCDOnly.TextVisiable = false;
			this.imbLCDOnly.UseVisualStyleBackColor = false;
			this.imbLCDOnly.Click += new System.EventHandler(this.imbLCDOnly_Click);
			// 
			// imbXGA
			// 
			this.imbXGA.AccessibleDescription = null;
			this.imbXGA.AccessibleName = null;
			resources.ApplyResources(this.imbXGA, "imbXGA");
			this.imbXGA.BackColor = System.Drawing.Color.Transparent;
			this.imbXGA.BackgroundImage = null;
			this.imbXGA.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("imbXGA.DisabledImage")));
			this.imbXGA.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("imbXGA.HoveredImage")));
			this.imbXGA.Name = "imbXGA";
			this.imbXGA.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("imbXGA.NormalImage")));
			this.imbXGA.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("imbXGA.PressedImage")));
			this.imbXGA.Strechable = false;
			this.imbXGA.TextVisiable = false;
			this.imbXGA.UseVisualStyleBackColor = false;
			this.imbXGA.Click += new System.EventHandler(this.imbXGA_Click);
			// 
			// imbNormal
			// 
			this.imbNormal.AccessibleDescription = null;
			this.imbNormal.AccessibleName = null;
			resources.ApplyResources(this.imbNormal, "imbNormal");
			this.imbNormal.BackColor = System.Drawing.Color.Transparent;
			this.imbNormal.BackgroundImage = null;
			this.imbNormal.DisabledImage = ((System.Drawing.Bitmap)(resources.GetObject("imbNormal.DisabledImage")));
			this.imbNormal.HoveredImage = ((System.Drawing.Bitmap)(resources.GetObject("imbNormal.HoveredImage")));
			this.imbNormal.Name = "imbNormal";
			this.imbNormal.NormalImage = ((System.Drawing.Bitmap)(resources.GetObject("imbNormal.NormalImage")));
			this.imbNormal.PressedImage = ((System.Drawing.Bitmap)(resources.GetObject("imbNormal.PressedImage")));
			this.imbNormal.Strechable = false;
			this.imbNormal.TextVisiable = false;
			this.imbNormal.UseVisualStyleBackColor = false;
			this.imbNormal.Click += new System.EventHandler(this.imbNormal_Click);
			// 
			// lblLCDOnly
			// 
			this.lblLCDOnly.AccessibleDescription = null;
			this.lblLCDOnly.AccessibleName = null;
			resources.ApplyResources(this.lblLCDOnly, "lblLCDOnly");
			this.lblLCDOnly.BackColor = System.Drawing.Color.Transparent;
			this.lblLCDOnly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.lblLCDOnly.Name = "lblLCDOnly";
			// 
			// lblXGA
			// 
			this.lblXGA.AccessibleDescription = null;
			this.lblXGA.AccessibleName = null;
			resources.ApplyResources(this.lblXGA, "lblXGA");
			this.lblXGA.BackColor = System.Drawing.Color.Transparent;
			this.lblXGA.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.lblXGA.Name = "lblXGA";
			// 
			// lblNormal
			// 
			this.lblNormal.AccessibleDescription = null;
			this.lblNormal.AccessibleName = null;
			resources.ApplyResources(this.lblNormal, "lblNormal");
			this.lblNormal.BackColor = System.Drawing.Color.Transparent;
			this.lblNormal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(62)), ((System.Byte)(104)));
			this.lblNormal.Name = "lblNormal";
			// 
			// picLCDOnly
			// 
			this.picLCDOnly.AccessibleDescription = null;
			this.picLCDOnly.AccessibleName = null;
			resources.ApplyResources(this.picLCDOnly, "picLCDOnly");
			this.picLCDOnly.BackColor = System.Drawing.Color.Transparent;
			this.picLCDOnly.BackgroundImage = null;
			this.picLCDOnly.ImageLocation = null;
			this.picLCDOnly.Name = "picLCDOnly";
			this.picLCDOnly.TabStop = false;
			// 
			// picXGA
			// 
			this.picXGA.AccessibleDescription = null;
			this.picXGA.AccessibleName = null;
			resources.ApplyResources(this.picXGA, "picXGA");
			this.picXGA.BackColor = System.Drawing.Color.Transparent;
			this.picXGA.BackgroundImage = null;
			this.picXGA.ImageLocation = null;
			this.picXGA.Name = "picXGA";
			this.picXGA.TabStop = false;
			// 
			// picNormal
			// 
			this.picNormal.AccessibleDescription = null;
			this.picNormal.AccessibleName = null;
			resources.ApplyResources(this.picNormal, "picNormal");
			this.picNormal.BackColor = System.Drawing.Color.Transparent;
			this.picNormal.BackgroundImage = null;
			this.picNormal.ImageLocation = null;
			this.picNormal.Name = "picNormal";
			this.picNormal.TabStop = false;
			// 
			// ePresentationCTL
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(194)), ((System.Byte)(207)), ((System.Byte)(218)));
			this.BackgroundImage = null;
			this.Controls.Add(this.picNormal);
			this.Controls.Add(this.picXGA);
			this.Controls.Add(this.picLCDOnly);
			this.Controls.Add(this.lblNormal);
			this.Controls.Add(this.lblXGA);
			this.Controls.Add(this.lblLCDOnly);
			this.Controls.Add(this.imbNormal);
			this.Controls.Add(this.imbXGA);
			this.Controls.Add(this.imbLCDOnly);
			this.Controls.Add(this.picBox_SPLin1);
			this.Controls.Add(this.lblSelectMode);
			this.Font = null;
			this.Name = "ePresentationCTL";
			this.VisibleChanged += new System.EventHandler(this.ePresentationCTL_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.picBox_SPLin1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLCDOnly)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picXGA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picNormal)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Replaces the designer's colors and images with the alternate set: background 242,242,242
		/// with black text. Loading this set of images into imbNormal makes it the SVGA button.
		/// </summary>
		private void ChangeToAspireUI()
		{
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(242)), ((System.Byte)(242)));
			this.lblSelectMode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.picBox_SPLin1.Image = eAcoustics.ePresentationCommonResources.Aspire_SPLine;
			this.imbLCDOnly.DisabledImage = eAcoustics.ePresentationCommonResources.Notebook_D;
			this.imbLCDOnly.HoveredImage = eAcoustics.ePresentationCommonResources.Notebook_H;
			this.imbLCDOnly.NormalImage = eAcoustics.ePresentationCommonResources.Notebook_N;
			this.imbLCDOnly.PressedImage = eAcoustics.ePresentationCommonResources.Notebook_P;
			this.imbXGA.DisabledImage = eAcoustics.ePresentationCommonResources.XGA_D;
			this.imbXGA.HoveredImage = eAcoustics.ePresentationCommonResources.XGA_H;
			this.imbXGA.NormalImage = eAcoustics.ePresentationCommonResources.XGA_N;
			this.imbXGA.PressedImage = eAcoustics.ePresentationCommonResources.XGA_P;
			this.imbNormal.DisabledImage = eAcoustics.ePresentationCommonResources.SVGA_D;
			this.imbNormal.HoveredImage = eAcoustics.ePresentationCommonResources.SVGA_H;
			this.imbNormal.NormalImage = eAcoustics.ePresentationCommonResources.SVGA_N;
			this.imbNormal.PressedImage = eAcoustics.ePresentationCommonResources.SVGA_P;
			this.lblLCDOnly.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(242)), ((System.Byte)(242)));
			this.lblLCDOnly.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblXGA.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(242)), ((System.Byte)(242)));
			this.lblXGA.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lblNormal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(242)), ((System.Byte)(242)));
			this.lblNormal.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
		}
		private void imgRadio_Main_Click(object sender, System.EventArgs e)
		{
			this.Visible = true;
		}

		/// <summary>
		/// Runs on every change of Visible, whether to shown or hidden, and re-checks the main
		/// radio each time.
		/// </summary>
		private void ePresentationCTL_VisibleChanged(object sender, System.EventArgs e)
		{
			imgRadio_Main.Checked = true;	
		}

		/// <summary>
		/// Same pattern as the XGA and Normal handlers: show only this button's indicator, hide the
		/// other two, then start its executable.
		/// </summary>
		private void imbLCDOnly_Click(object sender, System.EventArgs e)
		{
			picLCDOnly.Visible = true;
			picXGA.Visible = false;
			picNormal.Visible = false;
			Process MyProcess=new Process();
			// With the default folder this gives C:\Alririo\Empowering
			// Technology\ePresentation\Restore.exe. Start throws if the file cannot be found.
			MyProcess.StartInfo.FileName = BaseFolder + "\\ePresentation\\Restore.exe";
			MyProcess.Start();										
			// Close only releases this Process object's resources; it neither waits for the
			// started program nor ends it.
			MyProcess.Close();
		}

		private void imbXGA_Click(object sender, System.EventArgs e)
		{
			picLCDOnly.Visible = false;
			picXGA.Visible = true;
			picNormal.Visible = false;
			Process MyProcess=new Process();
			MyProcess.StartInfo.FileName = BaseFolder + "\\ePresentation\\XGA.exe";
			MyProcess.Start();			
			MyProcess.Close();
		}

		private void imbNormal_Click(object sender, System.EventArgs e)
		{
			picLCDOnly.Visible = false;
			picXGA.Visible = false;
			picNormal.Visible = true;
			Process MyProcess=new Process();
			MyProcess.StartInfo.FileName = BaseFolder + "\\ePresentation\\SVGA.exe";
			MyProcess.Start();				
			MyProcess.Close();
		}
		/// <summary>
		/// Mode 1 makes GetRegString read from the LocalMachine hive, so the folder is shared by
		/// all users.
		/// </summary>
		private string GetBaseFolder()
		{															
			return GetRegString (1, "SOFTWARE\\Alririo\\Empowering Technology 2.5\\Framework", "BaseFolder");
		}

		/// <summary>
		/// Mode 0 reads from the CurrentUser hive and any other value reads from LocalMachine. When
		/// the key is missing, OpenSubKey returns null and GetValue then throws, which the catch
		/// turns into an empty string.
		/// </summary>
		private string GetRegString( int mode, string KeyName, string ItemName) 
		{
			string RtnVal;
			
			RegistryKey topKey;
			if (mode == 0) {
				topKey = Registry.CurrentUser;
			} else {
				topKey = Registry.LocalMachine;
			}
			
			try 
			{

				using (RegistryKey regKey = topKey.OpenSubKey(KeyName, false))
				{
					// An absent value yields the default, an empty string; a non-string value
					// throws, and the result becomes an empty string.
					RtnVal = (string) (regKey.GetValue(ItemName, ""));
				}

			} catch (Exception) {
				RtnVal = "";
			}
			
			
			return RtnVal;

		}
	}
}
