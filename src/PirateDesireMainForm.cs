/*
 * Defines the program's main window: the constructor sets the program name and web links, builds
 * the form, then greets the user with a message picked from the stored startup count. The base
 * form calls initSDEngineModels to get the list of simulation models the engine loads. Disposal
 * releases the designer's component container before handing off to the base form.
 */
namespace PirateDesire {
	using System;
	using System.Windows.Forms;
	using SDCEngine;
	using SDUIForms;

	public class PirateDesireMainForm : PDMainForm {

		public PirateDesireMainForm() {
			// Both names go into static members, so every reader of SDEngine and SDSettings sees
			// them, not just this form.
			SDEngine.origProgramName = "Pirate Desire";
			SDSettings.uiProgramName = "Pirate Desire";
			uiWebsite = "https://apps.example/perfect-desire";
			uiAppWebsite = "https://www.microsoft.com/store/apps/APP_ID_PLACEHOLDER";
			InitializeComponent();
			//
			// initialization
			//
			if (uiSettings.uiStartups <= 1) {
				MessageBox.Show("Hello, World!", "Welcome to Pirate Desire.");
			} else {
				// Later starts cycle by the last digit of the count: 27 % 10 = 7 picks case 7, and
				// 30 picks case 0. Only a remainder of 6 has no case of its own and reaches
				// default.
				switch (uiSettings.uiStartups % 10) {
					case 9:
						MessageBox.Show("innovation is not about," + Environment.NewLine + "saying yes to everything," + Environment.NewLine + "it's about saying no to all" + Environment.NewLine + "but the most crucial features." + Environment.NewLine + Environment.NewLine + "Steve Jobs", "Welcome to Pirate Desire.");
						break;
					case 8:
						MessageBox.Show("imagination is everything." + Environment.NewLine + "it's the preview of life's coming attractions." + Environment.NewLine + Environment.NewLine + "Albert Einstein.", "Welcome to Pirate Desire.");
						break;
					case 7:
						MessageBox.Show("There are two views on a world." + Environment.NewLine + Environment.NewLine + "1. give a value of 1 to every human." + Environment.NewLine + "2. there are nations." + Environment.NewLine + Environment.NewLine + "if (1) exists, justice may be.", "Welcome to Pirate Desire.");
						break;
					case 0:
						MessageBox.Show("We are Sharing Economy. Follow us to gain.", "Welcome to Pirate Desire.");
						break;
					case 1:
						MessageBox.Show("Sharing is Caring.", "Welcome to Pirate Desire.");
						break;
					case 2:
						MessageBox.Show("Transparency. Privacy protection. and Participation. our values.", "Welcome to Pirate Desire.");
						break;
					case 3:
						MessageBox.Show("always exploring unexpected advantures," + Environment.NewLine + "and it couldn't be difficult enough." + Environment.NewLine + Environment.NewLine + "others go back, we'll define 21st century.", "Welcome to Pirate Desire.");
						break;
					case 4:
						MessageBox.Show("Success is much about heading in the right direction, over time.", "Welcome to Pirate Desire.");
						break;
					case 5:
						MessageBox.Show("Success in life" + Environment.NewLine + "does not come from" + Environment.NewLine + "holding a good hand, but" + Environment.NewLine + "in playing a poor hand, well." + Environment.NewLine + Environment.NewLine + "Denis Waitley.", "Welcome to Pirate Desire.");
						break;
					default:
						MessageBox.Show("The true Pirate is the base Pirate.", "Welcome to Pirate Desire.");
						break;
				}
			}
		}

		public override void initSDEngineModels() {
			// Each call builds new model instances and passes all twelve to the engine in one
			// array.
			SDEngine.initSDModels(
				new SDModel[]{
					new SDModel_Bakery(),
					new SDModel_MultiMaterial(),
					new SDModel_BusinessProcessManager(),
					new SDModel_SmallBusiness_3(),
					new SDModel_SmallBusiness_5(),
					new SDModel_SmallBusiness_10(),
					new SDModel_PVSystem_intro(),
					new SDModel_PVSystem(),
					new SDModel_PVSystem_de(),
					new SDModel_AppDeveloper(),
					new SDModel_IoTDeveloper(),
					new SDModel_WorldwideGrowthOfForest(),
				});
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The null check covers disposal before InitializeComponent created the container.
			// When disposing is false, only the base class cleans up.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "PirateDesireMainForm";
		}
		#endregion
	}
}
