/*
 * Holds the idea folder path and the registry key and value names and the default idea name
 * pattern shared across the app.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ELLEDEX.MYdea.UI.Services
{
	public static class Constants
	{
		#region Public Methods

		public static String IdeaPath
		{
			get
			{
				// Recomputed on each read as the user's Personal folder plus "MYDEAs".
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "MYDEAs");
			}
		}

		#endregion

		#region Constant Defintions

		public const String LicenseKeyKeyName = "LicenseKey";
		public const String LicenseOwnerKeyName = "LicenseOwner";

		/// <summary>
		/// Takes one argument: the number 7 gives "Idea - 7".
		/// </summary>
		public const String IdeaPattern = "Idea - {0}";
		public const String LastIdeaNumberKeyName = "LastIdeaNumber";
		public const String LastIdeaTypeKeyName = "LastIdeaType";

		public const String LastRunWasErroredKeyName = "LastRunWasErrored";
		public const String RegistryKey = "MYdea";

		#endregion
	}
}
