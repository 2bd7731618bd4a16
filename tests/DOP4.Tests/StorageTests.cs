/*
 * Tests saving recorded channels as CSV files and loading them back, driving DataStorage and
 * MainForm through reflection on their private fields and methods. Each test gets its own temp
 * folder, which the constructor creates and Dispose deletes; Dispose also restores the storage
 * settings read when the instance was built, since the tests change the static StorageSettings.
 * One test round-trips a recording through the dialog, save and load; one checks the temp file
 * written while recording and a file name carrying the recording time; one checks that settings
 * chosen in the dialog are saved and read back by a new main window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DOP4.Tests
{
    public class StorageTests : IDisposable
    {
        readonly string m_Folder = Path.Combine(Path.GetTempPath(), "dop4-storage-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read once per test instance and written back in Dispose.
        /// </summary>
        readonly StorageSettingsInfo m_StorageSettings = StorageSettings.GetStorageSettings();
        /// <summary>
        /// One fixed time is shared by every record, so the date and time text in the files is
        /// known in advance.
        /// </summary>
        static readonly DateAndTime m_Recorded = new DateAndTime(new DateTime(2024, 3, 5, 14, 7, 9));

        public StorageTests()
        {
            Directory.CreateDirectory(m_Folder);
        }

        public void Dispose()
        {
            StorageSettings.SetStorageSettings(m_StorageSettings);
            Directory.Delete(m_Folder, true);
        }

        /// <summary>
        /// Finds a private instance field declared on the target's runtime type; a wrong name gives
        /// a NullReferenceException here.
        /// </summary>
        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Exceptions thrown by the invoked method arrive wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>
        /// Writes straight into the array element, so the array read from the form sees the change.
        /// </summary>
        static void Record(RecordedScopeData[] recordedScopeData, int channel, float[] weights, float[] times)
        {
            recordedScopeData[channel].inputData = weights;
            recordedScopeData[channel].inputTime = times;
            recordedScopeData[channel].dateAndTime = m_Recorded;
        }

        [Fact]
        public void RecordingSavedAsCSVHoldsTheWeightsWithTheChosenSeparatorsAndLoadsBack()
        {
            using (MainForm form = new MainForm())
            {
                // The form's own array, so the records written below are what the dialog and save
                // see.
                RecordedScopeData[] recorded = (RecordedScopeData[])Field(form, "m_RecordedScopeData");
                Record(recorded, 0, new float[] { 100, 200, 300 }, new float[] { 0, 10, 20 });
                // Slots are 0-based while files are named from 1: slot 2 becomes CH3, and slot 1
                // stays empty so no CH2 file is written.
                Record(recorded, 2, new float[] { -5, 7 }, new float[] { 0, 10 });

                using (DataStorage dataStorage = new DataStorage(recorded, ToolTipsState.None, false))
                {
                    dataStorage.Show();
                    ((TextBox)Field(dataStorage, "FieldSeperatorTextBox")).Text = ";";
                    ((TextBox)Field(dataStorage, "DateSeperatorTextBox")).Text = ".";
                    ((TextBox)Field(dataStorage, "TimeSeperatorTextBox")).Text = "-";
                    ((CheckBox)Field(dataStorage, "DateTimeInCSVCheckBox")).Checked = true;
                    ((TextBox)Field(dataStorage, "FileNameTextBox")).Text = Path.Combine(m_Folder, "rec");
                    ((Button)Field(dataStorage, "OkButton")).PerformClick();
                    // An OK result shows the dialog accepted the separators and file name.
                    Assert.Equal(DialogResult.OK, dataStorage.DialogResult);
                }
                // Uses the settings the dialog stored: each line is weight, time, date and time
                // joined with ";" and written with the chosen date and time separators.
                Assert.True(DataStorage.SaveCSVFile(recorded));

                Assert.Equal(new[] { "100;0;05.03.2024;14-07-09", "200;10;05.03.2024;14-07-09", "300;20;05.03.2024;14-07-09" },
                    File.ReadAllLines(Path.Combine(m_Folder, "rec_CH1.csv")));
                Assert.Equal(new[] { "-5;0;05.03.2024;14-07-09", "7;10;05.03.2024;14-07-09" }, File.ReadAllLines(Path.Combine(m_Folder, "rec_CH3.csv")));
                // An empty slot produces no file.
                Assert.False(File.Exists(Path.Combine(m_Folder, "rec_CH2.csv")));

                // The files are passed with CH3 first, yet each lands in the slot its CH number
                // names, so the order of the list does not matter.
                RecordedScopeData[] loaded = DataStorage.LoadCSVFiles(new[] { Path.Combine(m_Folder, "rec_CH3.csv"), Path.Combine(m_Folder, "rec_CH1.csv") });
                Assert.Equal(recorded[0].inputData, loaded[0].inputData);
                Assert.Equal(recorded[0].inputTime, loaded[0].inputTime);
                Assert.Equal(recorded[2].inputData, loaded[2].inputData);
                Assert.Null(loaded[1].inputData);
                // Compared as formatted text because the loaded time is a separate object.
                Assert.Equal(DataStorage.FormatTimeDataString(m_Recorded), DataStorage.FormatTimeDataString(loaded[2].dateAndTime));
            }
        }

        [Fact]
        public void TempAndTimedCSVFilesAreWrittenAsTheSettingsSay()
        {
            using (MainForm form = new MainForm())
            {
                // The base name "long" gets a channel and suffix inserted before ".csv", as in
                // long_CH2_TEMP.csv below.
                StorageSettings.shortFileName = Path.Combine(m_Folder, "long.csv");
                StorageSettings.fieldSeperator = "\t";
                StorageSettings.addDateTimeToCSVFile = false;
                StorageSettings.addDateTimeToFileName = true;

                // Slot 1, weight 12 and time 40 give the temp file for CH2.
                Call(form, "CreateTempLongTimeCSVFile", 1, m_Recorded, 12f, 40f);
                ((StreamWriter[])Field(form, "m_TmpExportfile"))[1].Close();
                // Tab separator and no date or time columns, since addDateTimeToCSVFile is false.
                Assert.Equal(new[] { "12\t40" }, File.ReadAllLines(Path.Combine(m_Folder, "long_CH2_TEMP.csv")));

                RecordedScopeData[] longTime = (RecordedScopeData[])Field(form, "m_LongTimeRecordedScopeData");
                Record(longTime, 1, new float[] { 12, 13 }, new float[] { 40, 1040 });
                Assert.True(DataStorage.SaveCSVFile(longTime));
                // addDateTimeToFileName puts the recording time as yyyyMMdd_HHmmss between the
                // base name and _CH2.
                Assert.Equal(new[] { "12\t40", "13\t1040" }, File.ReadAllLines(Path.Combine(m_Folder, "long_20240305_140709_CH2.csv")));
            }
        }

        [Fact]
        public void SettingsAndEnglishToolTipsChosenInTheDialogAreKeptAndShown()
        {
            // Both values are kept so the finally block can restore them.
            string xdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string currentDirectory = Directory.GetCurrentDirectory();
            // Points the configuration location at the temp folder so the saved settings land
            // there.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_Folder);
            Directory.CreateDirectory(Path.Combine(m_Folder, "Quadevan & Zaltero", "DOP 4L", "Config"));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                using (MainForm form = new MainForm())
                {
                    // DataStorageButton_Click shows the dialog modally and returns only once it
                    // closes, so this timer, ticking on the modal message loop, fills the dialog
                    // in as soon as it is listed in OpenForms.
                    Timer timer = new Timer { Interval = 100 };
                    timer.Tick += delegate
                    {
                        DataStorage dataStorage = (DataStorage)Application.OpenForms["DataStorage"];
                        // On early ticks the dialog is not open yet; the timer keeps polling.
                        if (dataStorage == null)
                            return;
                        // Stopped first so the dialog is filled and confirmed only once.
                        timer.Stop();
                        ((ComboBox)Field(dataStorage, "ToolTipsComboBox")).SelectedItem = ToolTipsState.English;
                        ((TextBox)Field(dataStorage, "FieldSeperatorTextBox")).Text = "|";
                        ((TextBox)Field(dataStorage, "DisplayUnitsTextBox")).Text = "kg";
                        ((Button)Field(dataStorage, "OkButton")).PerformClick();
                    };
                    timer.Start();
                    Call(form, "DataStorageButton_Click", null, EventArgs.Empty);
                    timer.Dispose();

                    ToolTip toolTip = (ToolTip)Field(form, "ThisToolTip");
                    Assert.True(toolTip.Active);
                    Assert.Equal("Data storage: saves the recorded channels as CSV files, loads them back,\r\nand sets the storage, general and tool tip settings.",
                        toolTip.GetToolTip((Control)Field(form, "DataStorageButton")));
                    // Writes the chosen settings into the redirected configuration folder.
                    Call(form, "SaveConfiguration");
                }

                // Overwritten so the checks below can only pass if a new window reads the values
                // back from the saved configuration.
                StorageSettings.fieldSeperator = ",";
                GeneralSettings.displayUnits = "";
                using (MainForm form = new MainForm())
                {
                    Assert.Equal("|", StorageSettings.fieldSeperator);
                    Assert.Equal("kg", GeneralSettings.displayUnits);
                    // Reapplies the tool tip texts, which are now English.
                    Call(form, "InitToolTip");
                    Assert.Equal("Quits the program.", ((ToolTip)Field(form, "ThisToolTip")).GetToolTip((Control)Field(form, "ExitButton")));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", xdg);
                Directory.SetCurrentDirectory(currentDirectory);
                // Reset because other tests read these static values.
                GeneralSettings.displayUnits = "";
                ToolTipInfoList.currentToolTipsState = ToolTipsState.None;
            }
        }
    }
}
