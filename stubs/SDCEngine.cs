// Stand-in for the maker's unpublished SDCEngine library: only the members Pirate Desire uses.
namespace SDCEngine {
	using System.IO;
	using System.Windows.Forms;

	public class SDEngine {

		public static string origProgramName;
		public static SDModel[] sdModels;

		public static void initSDModels(SDModel[] models) {
			sdModels = models;
		}
	}

	public class SDSettings {

		public static string uiProgramName;
		public int uiStartups;

		// Loading the user's settings counts this start.
		public static SDSettings load() {
			string path = Path.Combine(Application.LocalUserAppDataPath, "startups");
			SDSettings settings = new SDSettings();
			if (File.Exists(path)) {
				settings.uiStartups = int.Parse(File.ReadAllText(path));
			}
			settings.uiStartups++;
			File.WriteAllText(path, settings.uiStartups.ToString());
			return settings;
		}
	}

	public class SDModel {
	}

	public class SDModel_Bakery : SDModel {
	}

	public class SDModel_MultiMaterial : SDModel {
	}

	public class SDModel_BusinessProcessManager : SDModel {
	}

	public class SDModel_SmallBusiness_3 : SDModel {
	}

	public class SDModel_SmallBusiness_5 : SDModel {
	}

	public class SDModel_SmallBusiness_10 : SDModel {
	}

	public class SDModel_PVSystem_intro : SDModel {
	}

	public class SDModel_PVSystem : SDModel {
	}

	public class SDModel_PVSystem_de : SDModel {
	}

	public class SDModel_AppDeveloper : SDModel {
	}

	public class SDModel_IoTDeveloper : SDModel {
	}

	public class SDModel_WorldwideGrowthOfForest : SDModel {
	}
}
