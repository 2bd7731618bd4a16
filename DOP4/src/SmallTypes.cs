using System;

namespace DOP4
{
    public enum StartStop
    {
        Start,
        Stop
    }

    public enum StatViewType
    {
        GaView
    }

    public enum ToolTipsState
    {
        None,
        German,
        English,
        Chinese
    }

    /// <summary>
    /// One channel's recorded samples; inputData and inputTime are parallel arrays.
    /// </summary>
    [Serializable]
    public struct RecordedScopeData
    {
        public int dataChannel;
        public float[] inputData;
        public float[] inputTime;
        public DateAndTime dateAndTime;
    }

    /// <summary>
    /// A device chosen in the device selector, kept in the configuration.
    /// </summary>
    [Serializable]
    public struct SelectedDeviceInfo
    {
        public PortInfo portInfo;
    }

    [Serializable]
    public struct StorageSettingsInfo
    {
        public bool readFromFile;
        public string seperator;
        public string dateSeperator;
        public string timeSeperator;
        public uint numberOfElements;
        public int indexOfDataFormatCheckBox;
        public bool addDateTimeToCSVFile;
        public bool addDateTimeToFileName;
        public string shortFileName;
        public bool autoSaveAfterRecord;
        public bool useTempCSVFile;
        public bool useTimedCSVFile;
        public uint timeOfElements;
    }

    /// <summary>
    /// One entry of a tool tips file: a line starting with the four digit help id, then the text.
    /// </summary>
    public class ToolTipInfo
    {
        public int Index;
        public string Text;

        public ToolTipInfo(string line)
        {
            Index = int.Parse(line.Substring(0, 4));
            Text = line.Substring(4).Trim();
        }
    }
}
