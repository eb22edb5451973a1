namespace PirateDesire.Tests {
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using SDCEngine;
	using Xunit;

	public class PirateDesireMainFormTests {

		// Creates the main form as a start does, closing each message box it shows and keeping its text.
		static PirateDesireMainForm start(List<string> shown) {
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) => {
				foreach (Form form in Application.OpenForms) {
					FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null) {
						shown.Add((string)text.GetValue(form));
						form.Close();
						return;
					}
				}
			};
			timer.Start();
			PirateDesireMainForm mainForm = new PirateDesireMainForm();
			timer.Dispose();
			return mainForm;
		}

		[Fact]
		public void greetsByStartupCount() {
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
	}
}
