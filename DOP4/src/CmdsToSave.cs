/*
 * Groups seven save and write flags. Each flag starts false, so a new instance asks for nothing
 * until a caller sets one of the public fields.
 */
namespace DOP4
{
    public class CmdsToSave
    {
        //Define member variables
        public bool AnalogSave;
        public bool CalibrationSave;
        public bool FactorySave;
        public bool SaveDosed;
        public bool SaveFlow;
        public bool SaveSetpoint;
        public bool WriteParameters;

        //ctor: CmdsToSaveStr
        public CmdsToSave()
        {
            AnalogSave = false;
            CalibrationSave = false;
            FactorySave = false;
            SaveDosed = false;
            SaveFlow = false;
            SaveSetpoint = false;
            WriteParameters = false;
        }
    }
}
