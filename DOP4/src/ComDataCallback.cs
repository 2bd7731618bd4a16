/*
 * Containers for collected averages as text, status samples with times, collection options, and a
 * text value with one status byte.
 */
using System.Collections.Generic;

namespace DOP4
{
    /// <summary>
    /// This array form is marked serializable; the list forms below are not.
    /// </summary>
    [System.Serializable]
    public struct CollectedAverageData
    {
        public string[] averageTime;
        public string[] averageData;
    }

	public struct CollectedAverageDataList
	{
		public List<string> averageTime;
		public List<string> averageData;
	}

	public struct CollectedAverageStatList
	{
		public List<float> statTime;
		public List<byte> statData;
	}

	public struct CollectionInfo
    {
        public float decimalPointDevisor;
        public bool isGrossValue;
        public bool isCollectionActive;
    }

	public struct ComDataStatElement
    {
        public string dataStr;
		public byte status;
    }
}
