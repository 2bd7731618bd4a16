/*
 * Serializable command entry for import and export: code, selection flag and value.
 */
namespace DOP4
{
    [System.Serializable]
	public struct ImportExportCommandInfo
	{
		public string COMCmd;
		public bool Selected;
		public string Value;
	}
}
