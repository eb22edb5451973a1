/*
 * Builds PirateDesireMainForm while a timer closes each message box and window it opens, recording
 * their texts. The tests check the greeting chosen by the saved start count, the twelve models
 * registered with SDEngine, and the program name and websites. The static SDEngine and SDSettings
 * fields and the startups file are shared by all tests.
 */
namespace PirateDesire.Tests {
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using SDCEngine;
	using Xunit;

	public class PirateDesireMainFormTests {

		// Closes each message box and shown window, as a user would, keeping the text or caption of each.
		static Timer closing(List<string> shown) {
			Timer timer = new Timer { Interval = 50 };
			// This Windows Forms timer ticks on the thread's message loop, so it fires only while
			// a message box or Application.Run is pumping messages.
			timer.Tick += (sender, e) => {
				foreach (Form form in Application.OpenForms) {
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null || form.Visible) {
						shown.Add(text != null ? (string)text.GetValue(form) : form.Text);
						form.Close();
						// Closing a form changes Application.OpenForms while it is being walked,
						// so each tick closes one form and the next tick handles any other.
						return;
					}
				}
			};
			timer.Start();
			return timer;
		}

		static PirateDesireMainForm start(List<string> shown) {
			// Disposing the timer once the constructor returns stops it from closing windows shown
			// later.
			using (closing(shown)) {
				return new PirateDesireMainForm();
			}
		}

		[Fact]
		public void startRunsTheMainWindowUntilItIsClosed() {
			List<string> shown = new List<string>();
			using (closing(shown)) {
				typeof(PirateDesireMainForm).Assembly.EntryPoint.Invoke(null, null);
			}
			// One start shows one message box, which takes index 0, so the main window's caption
			// lands at index 1.
			Assert.Equal("PirateDesireMainForm", shown[1]);
		}

		[Fact]
		public void greetsByStartupCount() {
			// Deleting the count file makes the next start the first one: load finds no file and
			// counts up to 1.
			File.Delete(Path.Combine(Application.LocalUserAppDataPath, "startups"));
			List<string> shown = new List<string>();
			Assert.Equal(1, start(shown).uiSettings.uiStartups);
			start(shown);
			Assert.Equal(new[] { "Hello, World!", "Transparency. Privacy protection. and Participation. our values." }, shown);
		}

		[Fact]
		public void registersTheTwelveModels() {
			start(new List<string>());
			Assert.Equal(12, SDEngine.sdModels.Length);
			Assert.IsType<SDModel_Bakery>(SDEngine.sdModels[0]);
			Assert.IsType<SDModel_WorldwideGrowthOfForest>(SDEngine.sdModels[11]);
		}

		[Fact]
		public void setsTheProgramIdentity() {
			PirateDesireMainForm mainForm = start(new List<string>());
			Assert.Equal("Pirate Desire", SDEngine.origProgramName);
			Assert.Equal("Pirate Desire", SDSettings.uiProgramName);
			Assert.Equal("https://apps.example/perfect-desire", mainForm.uiWebsite);
			Assert.Equal("https://www.microsoft.com/store/apps/APP_ID_PLACEHOLDER", mainForm.uiAppWebsite);
		}
	}
}
