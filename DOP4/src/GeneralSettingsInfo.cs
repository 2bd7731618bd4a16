/*
 * Serializable general settings: several flags plus unit text for display and mass flow values.
 */
namespace DOP4
{
    [System.Serializable]
    public struct GeneralSettingsInfo
    {
        public bool readFromFile;
        public bool notWritWarn;
        public bool notSavedWarn;
        public bool remScopeSets;
        public string displayUnits;
        public string massFlowUnits;
    }
}
