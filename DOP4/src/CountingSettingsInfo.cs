/*
 * Serializable item counting settings: empty and one-item samples, item count and unit label.
 */
namespace DOP4
{
    [System.Serializable]
    public struct CountingSettingsInfo
    {
        public bool readFromFile;
        public double emptySampleValue;
        public int loadedNumberOfItemsValue;
        public double oneLoadedItemSampleValue;
        public string textItemUnitsField;
    }
}
