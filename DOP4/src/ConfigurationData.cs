/*
 * Holds one process-wide set of plot and recording settings in static fields and converts it to
 * and from ConfigurationDataBuffer. GetConfigurationData copies every field into a new buffer and
 * marks that buffer with readFromFile set. SetConfigurationData copies the same fields back, but
 * only from a buffer marked that way. A buffer from GetConfigurationData therefore round-trips in
 * full, while a default buffer, whose readFromFile is false, leaves every current value in place.
 * Both methods must list the same fields, or a setting will be saved and not restored, or the
 * other way round.
 */
namespace DOP4
{
    /// <summary>
    /// The plot and recording settings in use; ConfigurationDataBuffer is their stored form.
    /// </summary>
    public static class ConfigurationData
    {
        /// <summary>
        /// False until SetConfigurationData takes over a marked buffer; nothing in this class sets
        /// it back to false, so once true it stays true.
        /// </summary>
        public static bool readFromFile;
        public static bool useLargeFont;
        public static bool useThinLines;
        public static bool useDots;
        public static bool useAutoScaleY;
        /// <summary>
        /// The -1 to 1 range stays in force until a marked buffer replaces it; the other fields
        /// start at the language defaults of false or zero.
        /// </summary>
        public static float yMin = -1.0f;
        public static float yMax = 1.0f;
        public static bool useNetWeight;
        public static bool usePopUps;
        public static int samplePageLengthIndex;
        /// <summary>
        /// There are twelve entries, so valid indexes run from 0 to 11; index 4 gives 1000 ms and
        /// index 11 gives 60000 ms, one minute.
        /// </summary>
        public static readonly int[] pageLengths = { 100, 200, 300, 600, 1000, 2000, 3000, 6000, 10000, 20000, 30000, 60000 };  // ms, by a page length index
        public static int samplePagesIndex;
        public static int sampleEveryIndex;
        public static int samplesPrPageIndex;
        public static bool useLongTimeRec;
        public static bool useWaitTrigger;
        public static bool waitTriggerReset;
        public static int useTrigEdgeRisingIndex;
        /// <summary>
        /// Stored as its own field alongside triggerIncrementsSigned; neither is derived from the
        /// other in this class, so a change to one does not reach the other.
        /// </summary>
        public static uint triggerIncrements;
        public static int triggerIncrementsSigned;
        public static bool useAvAutoScaleX;
        public static int samplePageLengthIndexAver;
        public static int samplePageLengthIndexDose;
        public static int samplePageLengthIndexFilter;
        public static int samplePageLengthIndexMass;
        public static int samplePagesIndexMass;
        public static int samplePageLengthIndexMotion;
        public static int samplePagesIndexMotion;
        public static int samplePageLengthIndexSums;
        public static int samplePagesIndexSums;
        public static int samplePageLengthIndexSetpoint;
        public static int samplePagesIndexSetpoint;
        public static bool useLogWhenChanged;
        public static bool useAutoScaleYMassFlow;
        public static float yMaxNetWeight;
        public static float yMaxMassFlow;
        public static float yMaxPIDRate;

        /// <summary>
        /// Nothing is taken over unless readFromFile is set in the passed buffer.
        /// </summary>
        public static void SetConfigurationData(ConfigurationDataBuffer buffer)
        {
            // Every field, including readFromFile itself, is taken over in one pass; each
            // assignment reads only the buffer, so their order carries no meaning.
            if (buffer.readFromFile)
            {
                // Always assigns true here, since the branch is entered only when the buffer's
                // flag is set.
                readFromFile = buffer.readFromFile;
                useLargeFont = buffer.useLargeFont;
                useThinLines = buffer.useThinLines;
                useDots = buffer.useDots;
                useAutoScaleY = buffer.useAutoScaleY;
                yMin = buffer.yMin;
                yMax = buffer.yMax;
                useNetWeight = buffer.useNetWeight;
                usePopUps = buffer.usePopUps;
                samplePageLengthIndex = buffer.samplePageLengthIndex;
                samplePagesIndex = buffer.samplePagesIndex;
                sampleEveryIndex = buffer.sampleEveryIndex;
                samplesPrPageIndex = buffer.samplesPrPageIndex;
                useLongTimeRec = buffer.useLongTimeRec;
                useWaitTrigger = buffer.useWaitTrigger;
                waitTriggerReset = buffer.waitTriggerReset;
                useTrigEdgeRisingIndex = buffer.useTrigEdgeRisingIndex;
                triggerIncrements = buffer.triggerIncrements;
                triggerIncrementsSigned = buffer.triggerIncrementsSigned;
                useAvAutoScaleX = buffer.useAvAutoScaleX;
                samplePageLengthIndexAver = buffer.samplePageLengthIndexAver;
                samplePageLengthIndexDose = buffer.samplePageLengthIndexDose;
                samplePageLengthIndexFilter = buffer.samplePageLengthIndexFilter;
                samplePageLengthIndexMass = buffer.samplePageLengthIndexMass;
                samplePagesIndexMass = buffer.samplePagesIndexMass;
                samplePageLengthIndexMotion = buffer.samplePageLengthIndexMotion;
                samplePagesIndexMotion = buffer.samplePagesIndexMotion;
                samplePageLengthIndexSums = buffer.samplePageLengthIndexSums;
                samplePagesIndexSums = buffer.samplePagesIndexSums;
                samplePageLengthIndexSetpoint = buffer.samplePageLengthIndexSetpoint;
                samplePagesIndexSetpoint = buffer.samplePagesIndexSetpoint;
                useLogWhenChanged = buffer.useLogWhenChanged;
                useAutoScaleYMassFlow = buffer.useAutoScaleYMassFlow;
                yMaxNetWeight = buffer.yMaxNetWeight;
                yMaxMassFlow = buffer.yMaxMassFlow;
                yMaxPIDRate = buffer.yMaxPIDRate;
            }
        }

        /// <summary>
        /// Builds the stored form of the current settings; the buffer is returned by value, so
        /// later changes to the static fields do not reach a buffer already handed out.
        /// </summary>
        public static ConfigurationDataBuffer GetConfigurationData()
        {
            // Declared without an initializer, which compiles only because ConfigurationDataBuffer
            // is a struct. C# then requires every one of its fields to be assigned below before it
            // can be returned, so a field added to the buffer must also be assigned here.
            ConfigurationDataBuffer buffer;

            // Set to true regardless of the current readFromFile value, so SetConfigurationData
            // accepts the returned buffer even when no file was ever read; for example, a fresh
            // start with readFromFile false still yields a buffer that restores yMin -1 and yMax
            // 1.
            buffer.readFromFile = true;
            buffer.useLargeFont = useLargeFont;
            buffer.useThinLines = useThinLines;
            buffer.useDots = useDots;
            buffer.useAutoScaleY = useAutoScaleY;
            buffer.yMin = yMin;
            buffer.yMax = yMax;
            buffer.useNetWeight = useNetWeight;
            buffer.usePopUps = usePopUps;
            buffer.samplePageLengthIndex = samplePageLengthIndex;
            buffer.samplePagesIndex = samplePagesIndex;
            buffer.sampleEveryIndex = sampleEveryIndex;
            buffer.samplesPrPageIndex = samplesPrPageIndex;
            buffer.useLongTimeRec = useLongTimeRec;
            buffer.useWaitTrigger = useWaitTrigger;
            buffer.waitTriggerReset = waitTriggerReset;
            buffer.useTrigEdgeRisingIndex = useTrigEdgeRisingIndex;
            buffer.triggerIncrements = triggerIncrements;
            buffer.triggerIncrementsSigned = triggerIncrementsSigned;
            buffer.useAvAutoScaleX = useAvAutoScaleX;
            buffer.samplePageLengthIndexAver = samplePageLengthIndexAver;
            buffer.samplePageLengthIndexDose = samplePageLengthIndexDose;
            buffer.samplePageLengthIndexFilter = samplePageLengthIndexFilter;
            buffer.samplePageLengthIndexMass = samplePageLengthIndexMass;
            buffer.samplePagesIndexMass = samplePagesIndexMass;
            buffer.samplePageLengthIndexMotion = samplePageLengthIndexMotion;
            buffer.samplePagesIndexMotion = samplePagesIndexMotion;
            buffer.samplePageLengthIndexSums = samplePageLengthIndexSums;
            buffer.samplePagesIndexSums = samplePagesIndexSums;
            buffer.samplePageLengthIndexSetpoint = samplePageLengthIndexSetpoint;
            buffer.samplePagesIndexSetpoint = samplePagesIndexSetpoint;
            buffer.useLogWhenChanged = useLogWhenChanged;
            buffer.useAutoScaleYMassFlow = useAutoScaleYMassFlow;
            buffer.yMaxNetWeight = yMaxNetWeight;
            buffer.yMaxMassFlow = yMaxMassFlow;
            buffer.yMaxPIDRate = yMaxPIDRate;
            return buffer;
        }
    }
}
