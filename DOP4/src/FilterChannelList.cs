/*
 * Filter kind enum and a per-channel record of filter use, kind and index.
 */
using System.Windows.Forms;

namespace DOP4
{
	public enum FilterType
	{
		IIR,
		FIR
    }

    public struct FilterChannelInfo
    {
        public bool used;
        public FilterType filterType;
        public int filterIndex;
    }
}
