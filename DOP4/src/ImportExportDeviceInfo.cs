/*
 * Serializable device header for import and export, plus its command entries.
 */
namespace DOP4
{
    [System.Serializable]
	public struct ImportExportDeviceInfo
	{
		public string Id;
		public string Version;
		public string HardwareTypeStr;
		public ImportExportCommandInfo[] importExportCommandInfo;
	}
}
