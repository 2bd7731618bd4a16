namespace DOP4
{
    public struct NS_ElementInfo
    {
        /// <summary>
        /// The slot, parameter number and type arrive unchecked, so callers must supply values that
        /// match settings.NS_Params.
        /// </summary>
        public string SlotNumber;                       // String with slot number (e.g. "P1", "A4", "C1" etc.)
        public int ParamNumber;                         // Parameter  number or IO type number
        /// <summary>
        /// 1 marks a parameter and 2 marks an IO type; no other value is rejected here.
        /// </summary>
        public int ParamType;                           // Index to indicate parameter (1) or IO type (2) in the string settings.NS_Params

        public NS_ElementInfo(string slotNumber, int paramNumber, int paramType)
        {
            //Initial values
            this.SlotNumber = slotNumber;
            this.ParamNumber = paramNumber;
            this.ParamType = paramType;
        }
    }
}
