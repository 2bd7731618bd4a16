/*
 * Kinds of recorded data sets, from averages to setpoint logs.
 */
namespace DOP4
{
	public enum DataStorageTypes
	{
		AverageAll,
        AverageLog,
        ChannelsSum,
        Filling,
        FilterAnalyzer,
        Motion,
        MassFlow,
        Setpoints2,
        Setpoints3
	}
}
