/*
 * Runs the application's own entry point and, once its message loop first goes idle, records the
 * texts of Form1's five labels that are visible and lie wholly inside the client area.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not to be driven from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ePresentation.Tests {
	public class Form1Tests {
		[Fact]
		public void StartShowsFormWithItsFiveLabels() {
			string[] shownTexts = null;
			EventHandler check = null;
			check = (sender, e) => {
				// The handler removes itself so the check runs once, and closing the main form
				// lets the entry point return.
				Application.Idle -= check;
				Form1 form = (Form1)Application.OpenForms[0];
				shownTexts = new[] { form.label_Mode, form.label_Prof, form.label_ProfMode, form.label_Quiet, form.label_QuietMode }
					.Where(label => label.Visible && form.ClientRectangle.Contains(label.Bounds))
					.Select(label => label.Text).ToArray();
				form.Close();
			};
			Application.Idle += check;
			typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
			Assert.Equal(new[] { "Mode", "Professional", "Professional mode", "Quiet", "Quiet mode" }, shownTexts);
		}
	}
}
