/*
 * Keeps shared counting settings in static fields that start at defaults and can be replaced from
 * a CountingSettingsInfo snapshot. GetCountingSettings copies them back out, so getting and then
 * setting keeps the values unchanged.
 */
namespace DOP4
{
    public static class CountingSettings
    {
        public static void SetCountingSettings(CountingSettingsInfo countingSettingsInfo)
        {
            try
            {
                // Only a snapshot whose readFromFile is true replaces the fields; otherwise every
                // current value is kept. Any exception raised here is caught and ignored.
                if (countingSettingsInfo.readFromFile)
                {
                    readFromFile = countingSettingsInfo.readFromFile;
                    emptySampleValue = countingSettingsInfo.emptySampleValue;
                    loadedNumberOfItemsValue = countingSettingsInfo.loadedNumberOfItemsValue;
                    oneLoadedItemSampleValue = countingSettingsInfo.oneLoadedItemSampleValue;
                    textItemUnitsField = countingSettingsInfo.textItemUnitsField;
                }
            }
            catch
            {
            }
        }
        public static CountingSettingsInfo GetCountingSettings()
        {
            CountingSettingsInfo countingSettingsInfo = new CountingSettingsInfo();
            // Set to true so that passing this snapshot back to SetCountingSettings applies it
            // instead of ignoring it.
            countingSettingsInfo.readFromFile = true;
            countingSettingsInfo.emptySampleValue = emptySampleValue;
            countingSettingsInfo.loadedNumberOfItemsValue = loadedNumberOfItemsValue;
            countingSettingsInfo.oneLoadedItemSampleValue = oneLoadedItemSampleValue;
            countingSettingsInfo.textItemUnitsField = textItemUnitsField;

            return countingSettingsInfo;
        }

        /// <summary>
        /// Stays false until SetCountingSettings applies a snapshot whose readFromFile is true.
        /// </summary>
        public static bool readFromFile = false;
        public static double emptySampleValue = 0;
        public static int loadedNumberOfItemsValue = 0;
        public static double oneLoadedItemSampleValue = 1;
        public static string textItemUnitsField = "Units";


    }
}
