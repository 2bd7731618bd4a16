/*
 * Maps readable names to short device command codes. Most codes are two letters, and numbered
 * families append a digit with no separator. One code carries its argument. Several names share a
 * value, so comparing a string with these constants cannot tell those names apart.
 */
namespace DOP4
{
	/// <summary>
	/// A struct used only as a holder of constants; it has no fields, so an instance of it carries
	/// nothing.
	/// </summary>
	public struct CmdStr
	{
		public const string AbortCycle = "AC";
		public const string Address = "AD";
		public const string AbsoluteGain = "AG";
		public const string AbsoluteZero = "AZ";
		/// <summary>
		/// AI is a prefix of AI0 to AI8, so a StartsWith test on AI also matches every numbered
		/// form; compare whole strings.
		/// </summary>
		public const string AssignInput = "AI";
		public const string AssignInput0 = "AI0";
		public const string AssignInput1 = "AI1";
		public const string AssignInput2 = "AI2";
		public const string AssignInput3 = "AI3";
		public const string AssignInput4 = "AI4";
		public const string AssignInput5 = "AI5";
		public const string AssignInput6 = "AI6";
		public const string AssignInput7 = "AI7";
		public const string AssignInput8 = "AI8";
		/// <summary>
		/// Outputs run 0 to 8 like the inputs, but unlike AI there is no bare AO constant.
		/// </summary>
		public const string AssignOutput0 = "AO0";
		public const string AssignOutput1 = "AO1";
		public const string AssignOutput2 = "AO2";
		public const string AssignOutput3 = "AO3";
		public const string AssignOutput4 = "AO4";
		public const string AssignOutput5 = "AO5";
		public const string AssignOutput6 = "AO6";
		public const string AssignOutput7 = "AO7";
		public const string AssignOutput8 = "AO8";
		/// <summary>
		/// Codes do not always spell their names, for example InputHoldTime is BH and SetMinimum is
		/// CI, so look values up here rather than derive them.
		/// </summary>
		public const string InputHoldTime = "BH";
		public const string BaudRate = "BR";
		public const string InputSetupTime = "BS";
		public const string CornerCalculation = "CC";
		public const string CalibrateEnable = "CE";
		public const string CalGain = "CG";
		public const string SetMinimum = "CI";
		public const string Close = "CL";
		public const string CalibrationValue = "CV";
        /// <summary>
        /// Listed among the C codes by name, but its value starts with L.
        /// </summary>
        public const string ClearLinPoints = "LC";
		/// <summary>
		/// Bare CM plus numbered CM1 to CM3; there is no CM0 constant.
		/// </summary>
		public const string SetMaximum = "CM";
        public const string SetMaximum1 = "CM1";
        public const string SetMaximum2 = "CM2";
        public const string SetMaximum3 = "CM3";
		public const string CalZero = "CZ";
        public const string DosedInfo = "DI";
        public const string DosedTare = "DT";
        /// <summary>
        /// Same value DT as DosedTare, so a switch statement cannot use both as case labels, and a
        /// received DT maps to either name.
        /// </summary>
        public const string DeltaTime = "DT";
		public const string DisplayStep = "DS";
		public const string DecimalPoint = "DP";
		public const string DuplexMode = "DX";
		public const string FunctionalUnit = "FU";
		/// <summary>
		/// Unlike the other codes this one ends in a space, which counts in any string comparison
		/// and makes its length three.
		/// </summary>
		public const string DeviceOpen = "OP ";
		public const string DeviceId = "ID";
		public const string DeviceStatus = "IS";
		public const string DeviceVersion = "IV";
		public const string InstallationZero = "IZ";
		public const string FilterFactor = "FF";
		public const string FilterMode = "FM";
		public const string FilterValue = "FL";
		public const string FirmwareType = "FT";
		/// <summary>
		/// The constant already includes its argument: the GP code followed by -1.
		/// </summary>
		public const string GetAllPackets = "GP-1";
		public const string GetAverage = "GA";
        public const string GetDosed = "GD";
        public const string GetGross = "GG";
        public const string GetNetto = "GN";
        public const string GetSample = "GS";
		public const string GetTare = "GT";
		public const string GetWeight = "GW";
		public const string HoldTime = "HT";
		/// <summary>
		/// Hysteresis, polarity, setpoint and source codes each come in four forms with suffix 0 to
		/// 3, e.g. Hysteresis2 is H2.
		/// </summary>
		public const string Hysteresis0 = "H0";
        public const string Hysteresis1 = "H1";
        public const string Hysteresis2 = "H2";
        public const string Hysteresis3 = "H3";
        public const string LoadCellsAttached = "LA";
		public const string LinPoint = "LN";
		public const string MultiRange = "MR";
		public const string MultiScale = "MS";
		public const string MeasureTime = "MT";
		public const string NetworkAddress = "NA";
		public const string NetworkGateway = "NG";
		public const string NetworkMask = "NM";
		public const string NomotionRange = "NR";
		public const string NomotionTime = "NT";
		public const string NetworkSettings = "NS";
		public const string OutputFormat = "OF";
		/// <summary>
		/// Names are zero-padded but values are not, so PD01 holds PD1 and PD10 holds PD10; the PD
		/// range ends at 23.
		/// </summary>
		public const string PD01 = "PD1";
		public const string PD02 = "PD2";
		public const string PD03 = "PD3";
		public const string PD04 = "PD4";
		public const string PD05 = "PD5";
		public const string PD06 = "PD6";
		public const string PD07 = "PD7";
		public const string PD08 = "PD8";
		public const string PD09 = "PD9";
		public const string PD10 = "PD10";
		public const string PD11 = "PD11";
		public const string PD12 = "PD12";
		public const string PD13 = "PD13";
		public const string PD14 = "PD14";
		public const string PD15 = "PD15";
		public const string PD16 = "PD16";
		public const string PD17 = "PD17";
		public const string PD18 = "PD18";
		public const string PD19 = "PD19";
		public const string PD20 = "PD20";
		public const string PD21 = "PD21";
		public const string PD22 = "PD22";
		public const string PD23 = "PD23";
		/// <summary>
		/// Same padding rule as PD, but this family stops at PL22.
		/// </summary>
		public const string PL01 = "PL1";
		public const string PL02 = "PL2";
		public const string PL03 = "PL3";
		public const string PL04 = "PL4";
		public const string PL05 = "PL5";
		public const string PL06 = "PL6";
		public const string PL07 = "PL7";
		public const string PL08 = "PL8";
		public const string PL09 = "PL9";
		public const string PL10 = "PL10";
		public const string PL11 = "PL11";
		public const string PL12 = "PL12";
		public const string PL13 = "PL13";
		public const string PL14 = "PL14";
		public const string PL15 = "PL15";
		public const string PL16 = "PL16";
		public const string PL17 = "PL17";
		public const string PL18 = "PL18";
		public const string PL19 = "PL19";
		public const string PL20 = "PL20";
		public const string PL21 = "PL21";
		public const string PL22 = "PL22";
		public const string Polarity0 = "P0";
        public const string Polarity1 = "P1";
        public const string Polarity2 = "P2";
        public const string Polarity3 = "P3";
		public const string ReadInput = "IN";
		public const string ResetTare = "RT";
		public const string ResetZero = "RZ";
		public const string ReTriggerStop = "TS";
		public const string ReTriggerTime = "TT";
		/// <summary>
		/// Same text as CmdAccess.ReadWrite, so a plain string RW alone does not say which of the
		/// two it is.
		/// </summary>
		public const string ReTriggerWindow = "RW";
		public const string StartDelay = "SD";
		public const string StartCycle = "SC";
        public const string SendAverage = "SA";
		public const string ServerEnable = "SE";
		public const string SendGross = "SG";
		public const string SendNetto = "SN";
		public const string SendWeight = "SW";
		public const string SetOutput = "IO";
        public const string Setpoint0 = "S0";
        public const string Setpoint1 = "S1";
        public const string Setpoint2 = "S2";
        public const string Setpoint3 = "S3";
        public const string SetPresetTare = "SP";
        public const string SetTare = "ST";
		public const string SetZero = "SZ";
		public const string SoftTrigger = "TR";
		public const string SoftwareReset = "SR";
		/// <summary>
		/// A0 to A3 here and AA, AH, AL and AM further down all start with A; match whole strings.
		/// </summary>
		public const string SourceSp0 = "A0";
        public const string SourceSp1 = "A1";
        public const string SourceSp2 = "A2";
        public const string SourceSp3 = "A3";
		public const string TriggerEdge = "TE";
		public const string TareTime = "TI";
		public const string TareMode = "TM";
		public const string TareVolatile = "TN";
		public const string TareWindow = "TW";
		public const string TransmitDelay = "TD";
		public const string TriggerLevel = "TL";
		public const string UpdateRate = "UR";
		public const string InitZero = "ZI";
		public const string ZeroRange = "ZR";
		public const string ZeroTrack = "ZT";
		public const string ZeroMode = "ZM";
		public const string ZeroVolatile = "ZN";
        /// <summary>
        /// Same value as PL09, so both names denote one code.
        /// </summary>
        public const string FeedSetpoint = "PL9";
        public const string FeedActual = "GF";
        /// <summary>
        /// Same value as GetDosed, so the two names are interchangeable in comparisons.
        /// </summary>
        public const string FeedRate = "GD";
        public const string GetMass = "GM";
        public const string GetTrend = "GR";
        public const string LossInfo = "LI";
        public const string LossControl = "LS";
        public const string VolFreeze = "VF";
        public const string AnalogSource = "AA";
        public const string AnalogHigh = "AH";
        public const string AnalogLow = "AL";
        public const string AnalogMode = "AM";
    }
}
