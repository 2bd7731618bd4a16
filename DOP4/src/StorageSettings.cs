/*
 * Holds the CSV storage settings as static fields shared by the whole program and moves them in
 * and out as a StorageSettingsInfo value. SetStorageSettings copies an incoming value only when
 * its readFromFile flag is true. GetStorageSettings always returns that flag as true, so a value
 * it produced is applied again when passed back. Until the first applied value, the fields keep
 * their initial defaults, with separators taken from SetCulture.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace DOP4
{
    /// <summary>
    /// Speichert alle Einstellungen beim Programmstart
    /// </summary>
    public static class StorageSettings
    {
        /// <summary>
        /// Starts false and becomes true only through SetStorageSettings, which never sets it back
        /// to false.
        /// </summary>
        public static bool readFromFile = false;                          //Einstellungen aus Datei lesen

        /// <summary>
        /// The static initializers copy SetCulture's separators once, when this class is first
        /// used; later changes there are not followed here.
        /// </summary>
        public static string fieldSeperator = DOP4.SetCulture.m_CultureSeparator;      //Trennzeichen
        public static string dateSeperator = DOP4.SetCulture.m_DateSeparator;           //Trennzeichen Datum
        public static string timeSeperator = DOP4.SetCulture.m_TimeSeparator;           //Trennzeichen Zeit

        public static uint numberOfElements = 1;                          //Anzahl Werte bis zum Speichern
        public static int indexOfDataFormatCheckBox = 0;                  //Index der DataFormat CheckBox

        public static bool addDateTimeToCSVFile = false;                  //Datum/Zeit im CSV-File speichern
        public static bool addDateTimeToFileName = false;                 //Datum/Zeit im FileName speichern
        public static string shortFileName = "";                                //nur Dateiname

        public static bool autoSaveAfterRecord = false;                   //Autospeichern nach record
        public static bool useTempCSVFile = false;                        //Temporäre CSV Datei verwenden
        public static bool useTimedCSVFile = false;                       //Zeitgesteuerte CSV Datei verwenden
        public static uint timeOfElements = 1;                            //Zeit bis zum erneuten CSV Speichern in sec

        public static void SetStorageSettings(StorageSettingsInfo storageSettingsInfo)       
        {
            try
            {
                // With readFromFile false the call changes nothing and every current setting stays
                // as it was.
                if (storageSettingsInfo.readFromFile)                                       //wenn wiedergelesen werden soll
                {
                    StorageSettings.readFromFile = storageSettingsInfo.readFromFile;
                    StorageSettings.fieldSeperator = storageSettingsInfo.seperator;
                    StorageSettings.dateSeperator = storageSettingsInfo.dateSeperator;
                    StorageSettings.timeSeperator = storageSettingsInfo.timeSeperator;

                    StorageSettings.numberOfElements = storageSettingsInfo.numberOfElements;
                    StorageSettings.indexOfDataFormatCheckBox = storageSettingsInfo.indexOfDataFormatCheckBox;

                    StorageSettings.addDateTimeToCSVFile = storageSettingsInfo.addDateTimeToCSVFile;
                    StorageSettings.addDateTimeToFileName = storageSettingsInfo.addDateTimeToFileName;
                    StorageSettings.shortFileName = storageSettingsInfo.shortFileName;

                    StorageSettings.autoSaveAfterRecord = storageSettingsInfo.autoSaveAfterRecord;
                    StorageSettings.useTempCSVFile = storageSettingsInfo.useTempCSVFile;
                    StorageSettings.useTimedCSVFile = storageSettingsInfo.useTimedCSVFile;
                    // A zero interval is stored as 1, e.g. 0 becomes 1 and 5 stays 5; the type is
                    // unsigned, so no negative can arrive.
                    StorageSettings.timeOfElements = (storageSettingsInfo.timeOfElements > 0) ? storageSettingsInfo.timeOfElements : 1;
                }
            }
            catch
            {
            }
        }

        public static StorageSettingsInfo GetStorageSettings()     
        {
           // Declared without new, so the compiler requires every field of this struct to be
           // assigned below before it is returned; a field added to StorageSettingsInfo needs its
           // own line here.
           StorageSettingsInfo info;

            info.readFromFile = true;               //immer auf true  - entscheidung liegt beim empfänger
            info.seperator = StorageSettings.fieldSeperator;
            info.dateSeperator = StorageSettings.dateSeperator;
            info.timeSeperator = StorageSettings.timeSeperator;
            info.numberOfElements = StorageSettings.numberOfElements;
            info.indexOfDataFormatCheckBox = StorageSettings.indexOfDataFormatCheckBox;
            info.addDateTimeToCSVFile = StorageSettings.addDateTimeToCSVFile;
            info.addDateTimeToFileName = StorageSettings.addDateTimeToFileName;
            info.shortFileName = StorageSettings.shortFileName;
            info.autoSaveAfterRecord = StorageSettings.autoSaveAfterRecord;
            info.useTempCSVFile = StorageSettings.useTempCSVFile;
            info.useTimedCSVFile = StorageSettings.useTimedCSVFile;
            info.timeOfElements = StorageSettings.timeOfElements;

            return info;
        }

        /// <summary>
        /// Gives the same value as reading autoSaveAfterRecord directly.
        /// </summary>
        public static bool AutoSaveAfterRecord()
        {
            return StorageSettings.autoSaveAfterRecord;
        }
    }
}
