/*
 * Serializable image data: ID, version and lines of text.
 */
namespace DOP4
{
    [System.Serializable]
	public struct ImportExportImageData
	{
		public string Id;
		public string Version;
		public string[] DataStr;
	}
}
