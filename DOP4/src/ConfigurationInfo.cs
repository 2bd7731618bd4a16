/*
 * Top-level serializable settings record that nests the other settings structs along with device,
 * channel and soft button choices.
 */
using System.Collections.Generic;

namespace DOP4
{
    [System.Serializable]
    public struct ConfigurationInfo
    {
        public bool LoadRecentSelectedDevicesAtStartUp;
        public ToolTipsState toolTipsState;
        public bool noBalloon;
        public bool LoadRecentSelectedChannelsAtStartUp;
        /// <summary>
        /// In a default value the arrays and the device list are null, so readers must handle null.
        /// </summary>
        public int[] channelDeviceIndex;
        public List<SelectedDeviceInfo> selectedDevices;
        public ConfigurationDataBuffer configurationDataBuffer;
        public GeneralSettingsInfo generalSettingsInfo;
        public string[] softButtonStrings;
        public StorageSettingsInfo storageSettingsInfo;
        public CountingSettingsInfo countingSettingsInfo;
    }
}
