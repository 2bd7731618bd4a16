/*
 * Serializable set of chart and recording options: font and line style, Y-axis limits and scaling,
 * net weight use, trigger settings, and page length and page count choices for each view.
 */
namespace DOP4
{
    /// <summary>
    /// Because the struct is serializable, renaming or retyping a field changes how saved settings
    /// load.
    /// </summary>
    [System.Serializable]    
    public struct ConfigurationDataBuffer
    {
        public bool readFromFile;
        public bool useLargeFont;
        public bool useThinLines;
        public bool useDots;
        public bool useAutoScaleY;
        /// <summary>
        /// Nothing here keeps yMin below yMax.
        /// </summary>
        public float yMin;
        public float yMax;
        public bool useNetWeight;
        public bool usePopUps;
        public int samplePageLengthIndex;
        public int samplePagesIndex;
        public int sampleEveryIndex;
        public int samplesPrPageIndex;
        public bool useLongTimeRec;
        public bool useWaitTrigger;
        public bool waitTriggerReset;
        public int useTrigEdgeRisingIndex;
        /// <summary>
        /// Unsigned and signed trigger increments are separate fields; nothing here keeps them
        /// equal.
        /// </summary>
        public uint triggerIncrements;
        public int triggerIncrementsSigned;
        public bool useAvAutoScaleX;
        public int samplePageLengthIndexAver;
        public int samplePageLengthIndexDose;
        public int samplePageLengthIndexFilter;
        public int samplePageLengthIndexMass;
        public int samplePagesIndexMass;
        public int samplePageLengthIndexMotion;
        public int samplePagesIndexMotion;
        public int samplePageLengthIndexSums;
        public int samplePagesIndexSums;
        public int samplePageLengthIndexSetpoint;
        public int samplePagesIndexSetpoint;
        public bool useLogWhenChanged;
        public bool useAutoScaleYMassFlow;
        public float yMaxNetWeight;
        public float yMaxMassFlow;
        public float yMaxPIDRate;
    }
}
