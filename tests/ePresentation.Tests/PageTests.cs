/*
 * Drives the ePresentation control inside the example HostForm and reads results back off the
 * shown page. Tests write the HKLM Framework registry values they need before showing it. The
 * constructor and Dispose both delete that key tree so no test sees another's values, and Dispose
 * also disposes the form made by ShowPage. Buttons are found by control name and clicked with
 * PerformClick, and a program launch is observed through a log file that the test polls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Alririo.Empowering.Windows.Forms;
using eAcoustics;
using Host;
using Microsoft.Win32;
using Xunit;

namespace ePresentation.Tests {
	/// <summary>
	/// The page as the example host shows it. The registry values that the control reads are set by
	/// each test and removed after it.
	/// </summary>
	public class PageTests : IDisposable {
		const string FrameworkKey = @"SOFTWARE\Alririo\Empowering Technology 2.5\Framework";
		HostForm host;

		public PageTests() {
			// Passing false means a missing key is not an error, so a machine without the key
			// still runs the tests.
			Registry.LocalMachine.DeleteSubKeyTree(FrameworkKey, false);
		}

		public void Dispose() {
			if (host != null) {
				host.Dispose();
			}
			Registry.LocalMachine.DeleteSubKeyTree(FrameworkKey, false);
		}

		static void SetValue(string name, object value) {
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(FrameworkKey)) {
				key.SetValue(name, value);
			}
		}

		/// <summary>
		/// Keeps the form in host so Dispose can release it.
		/// </summary>
		ePresentationCTL ShowPage() {
			host = new HostForm();
			host.Show();
			return host.Page;
		}

		static ImageButton Button(ePresentationCTL page, string name) {
			return (ImageButton)page.Controls[name];
		}

		[Fact]
		public void PageWithoutRegistryValuesKeepsStandardLookAndFindsNoProgram() {
			ePresentationCTL page = ShowPage();
			Assert.Equal(Color.FromArgb(194, 207, 218), page.BackColor);
			ImageRadio main = Assert.IsType<ImageRadio>(Assert.Single(page.eAcousticsCtlBtns));
			Assert.True(main.Checked);
			Assert.Equal(ePresentationCommonResources.Main, main.Text);
			// With no BaseFolder value, clicking imbXGA is expected to fail with a Win32Exception
			// rather than start anything.
			Assert.Throws<Win32Exception>(() => Button(page, "imbXGA").PerformClick());
		}

		[Fact]
		public void KeyWithoutBaseFolderFallsBackToBuiltInFolder() {
			SetValue("AppearanceChange", 0);
			// BaseFolder is a private instance field, so it is read by reflection.
			FieldInfo baseFolder = typeof(ePresentationCTL).GetField("BaseFolder", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.Equal(@"C:\Alririo\Empowering Technology", baseFolder.GetValue(ShowPage()));
		}

		[Fact]
		public void AppearanceChangeOneTakesTheAlternateLook() {
			SetValue("AppearanceChange", 0);
			Assert.False(ePresentationCTL.IsAspire());
			SetValue("AppearanceChange", 1);
			Assert.True(ePresentationCTL.IsAspire());
			ePresentationCTL page = ShowPage();
			Assert.Equal(Color.FromArgb(242, 242, 242), page.BackColor);
			Assert.Equal(Color.FromArgb(0, 0, 0), page.Controls["lblXGA"].ForeColor);
			Assert.Equal(ePresentationCommonResources.Aspire_SPLine.Size, ((PictureBox)page.Controls["picBox_SPLin1"]).Image.Size);
			Assert.Equal(ePresentationCommonResources.XGA_N.Size, Button(page, "imbXGA").NormalImage.Size);
		}

		[Theory]
		[InlineData("imbLCDOnly", "picLCDOnly", "Restore.exe")]
		[InlineData("imbXGA", "picXGA", "XGA.exe")]
		[InlineData("imbNormal", "picNormal", "SVGA.exe")]
		public void ModeButtonMarksItsModeAndRunsItsProgram(string button, string mark, string program) {
			string stubs = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test output folder until a parent holds stubs/ePresentation.
			while (!Directory.Exists(Path.Combine(stubs, "stubs", "ePresentation"))) {
				stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
			}
			stubs = Path.Combine(stubs, "stubs");
			string log = Path.Combine(stubs, "ePresentation", "started.log");
			// Removes an earlier run's log so that only this click's output is read.
			File.Delete(log);
			SetValue("BaseFolder", stubs);
			ePresentationCTL page = ShowPage();
			Button(page, button).PerformClick();
			// Exactly one of the three mode marks must be visible, the one named by mark.
			Assert.Equal(new[] { mark }, new[] { "picLCDOnly", "picXGA", "picNormal" }.Where(name => page.Controls[name].Visible));
			string started = "";
			// Polls every 100 ms, for about 10 seconds at most, until the log ends with a newline,
			// meaning a whole line has been written.
			for (int i = 0; i < 100 && !started.EndsWith("\n"); i++) {
				Thread.Sleep(100);
				started = File.Exists(log) ? File.ReadAllText(log) : "";
			}
			Assert.Equal("started " + program, started.Trim());
		}

		[Fact]
		public void HidingOrShowingThePageChecksMainAndMainShowsIt() {
			ePresentationCTL page = ShowPage();
			ImageRadio main = (ImageRadio)page.eAcousticsCtlBtns[0];
			// Main is unchecked before each visibility change so the assertion shows that the
			// change itself checked it again.
			main.Checked = false;
			page.Visible = false;
			Assert.True(main.Checked);
			main.Checked = false;
			page.Visible = true;
			Assert.True(main.Checked);
			page.Visible = false;
			main.PerformClick();
			Assert.True(page.Visible);
		}
	}
}
