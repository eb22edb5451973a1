// Stand-in for the maker's unpublished SDUIForms library: only the members Pirate Desire uses.
namespace SDUIForms {
	using System.Windows.Forms;
	using SDCEngine;

	public class PDMainForm : Form {

		public string uiWebsite;
		public string uiAppWebsite;
		public SDSettings uiSettings = SDSettings.load();

		public PDMainForm() {
			initSDEngineModels();
		}

		public virtual void initSDEngineModels() {
		}
	}
}
