/*
 * Serializable pairing of label text with a list view index.
 */
namespace DOP4
{
    [System.Serializable]
	public struct LabelInfo
	{
		public string Label;
		public int ListViewIndex;
	}
}
