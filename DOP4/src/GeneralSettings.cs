/*
 * Holds the general options as public static fields and copies them to and from a
 * GeneralSettingsInfo value. The readFromFile flag decides whether a passed value is taken in.
 */
namespace DOP4
{
    /// <summary>
    /// The general options in use; GeneralSettingsInfo is their stored form.
    /// </summary>
    public static class GeneralSettings
    {
        /// <summary>
        /// Starts false and becomes true only when SetGeneralSettings accepts an info whose own
        /// readFromFile is set.
        /// </summary>
        public static bool readFromFile = false;
        public static bool notWritWarn = true;
        public static bool notSavedWarn = true;
        public static bool remScopeSets = true;
        public static string displayUnits = "";
        public static string massFlowUnits = "";

        /// <summary>
        /// Nothing is taken over unless readFromFile is set in the passed settings.
        /// </summary>
        public static void SetGeneralSettings(GeneralSettingsInfo info)
        {
            if (info.readFromFile)
            {
                readFromFile = info.readFromFile;
                notWritWarn = info.notWritWarn;
                notSavedWarn = info.notSavedWarn;
                remScopeSets = info.remScopeSets;
                // A null unit string from the passed settings is stored as an empty string, so
                // this method never puts null into either field.
                displayUnits = info.displayUnits ?? "";
                massFlowUnits = info.massFlowUnits ?? "";
            }
        }

        public static GeneralSettingsInfo GetGeneralSettings()
        {
            GeneralSettingsInfo info;

            // Always true, so handing this result back to SetGeneralSettings takes every value
            // over, whatever the current readFromFile is.
            info.readFromFile = true;
            info.notWritWarn = notWritWarn;
            info.notSavedWarn = notSavedWarn;
            info.remScopeSets = remScopeSets;
            info.displayUnits = displayUnits;
            info.massFlowUnits = massFlowUnits;
            return info;
        }
    }
}
