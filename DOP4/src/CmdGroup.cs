/*
 * Names of the groups that device commands are sorted into, by area from analog and calibration to
 * filling and setpoints.
 */
namespace DOP4
{
	public struct CmdGroup
	{
		public const string Analog = "Analog";
        public const string Calibration = "Calibration";
        public const string Checkweigher = "Checkweigher";
		public const string DigitalIO = "DigitalIO";
		public const string Filling = "Filling";
		public const string Filter = "Filter";
		public const string Motion = "Motion";
        public const string MassFlow = "MassFlow";
        public const string Setpoints = "Setpoints";
	}
}
