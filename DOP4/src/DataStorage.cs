/*
 * Moves settings between the static StorageSettings and GeneralSettings and the dialog's controls,
 * and moves recorded channels between memory and per-channel CSV files. The constructor copies the
 * settings into the controls. ApplySettings checks them and writes them back; OK, Save and Load
 * each call it first and stop when it fails. SaveCSVFile and LoadCSVFiles read the file name,
 * separators and culture from static state when called, so a file only loads back with the
 * separators it was written with. Loaded channels, the loaded file name and the tool tip choice
 * stay in fields, which the caller reads through the getters after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// The data storage dialog: saves recorded channels as CSV files, one file per channel, loads
    /// them back, and edits the storage, general and tool tip settings.
    /// </summary>
    public partial class DataStorage : Form
    {
        /// <summary>
        /// Channels passed in by the caller; this dialog only reads them, for saving.
        /// </summary>
        private RecordedScopeData[] m_RecordedScopeData;
        /// <summary>
        /// Set only by a successful load and otherwise left as it was, so it is null until the
        /// first success.
        /// </summary>
        private RecordedScopeData[] m_LoadedRecordedScopeData;
        /// <summary>
        /// Becomes true on the first successful load and never goes back; a later failed load keeps
        /// the earlier data.
        /// </summary>
        private bool m_DataLoaded;
        private string m_LoadedFileName;
        /// <summary>
        /// Starts as the passed value and changes only on OK, so Cancel hands the original choice
        /// back.
        /// </summary>
        private ToolTipsState m_ToolTipsState;
        private bool m_NoBalloon;

        public DataStorage(RecordedScopeData[] recordedScopeData, ToolTipsState toolTipsState, bool noBalloon)
        {
            InitializeComponent();
            m_RecordedScopeData = recordedScopeData;
            m_DataLoaded = false;
            m_LoadedFileName = "";
            m_ToolTipsState = toolTipsState;
            m_NoBalloon = noBalloon;

            FieldSeperatorTextBox.Text = StorageSettings.fieldSeperator;
            DateSeperatorTextBox.Text = StorageSettings.dateSeperator;
            TimeSeperatorTextBox.Text = StorageSettings.timeSeperator;
            DateTimeInCSVCheckBox.Checked = StorageSettings.addDateTimeToCSVFile;
            DateTimeInFileNameCheckBox.Checked = StorageSettings.addDateTimeToFileName;
            FileNameTextBox.Text = StorageSettings.shortFileName;
            AutoSaveCheckBox.Checked = StorageSettings.autoSaveAfterRecord;
            TempCSVCheckBox.Checked = StorageSettings.useTempCSVFile;
            NumberOfElementsTextBox.Text = StorageSettings.numberOfElements.ToString();
            TimedCSVCheckBox.Checked = StorageSettings.useTimedCSVFile;
            TimeOfElementsTextBox.Text = StorageSettings.timeOfElements.ToString();

            NotWritWarnCheckBox.Checked = GeneralSettings.notWritWarn;
            NotSavedWarnCheckBox.Checked = GeneralSettings.notSavedWarn;
            RemScopeSetsCheckBox.Checked = GeneralSettings.remScopeSets;
            DisplayUnitsTextBox.Text = GeneralSettings.displayUnits;
            MassFlowUnitsTextBox.Text = GeneralSettings.massFlowUnits;

            // Only the languages whose tool tips file is there are offered.
            foreach (ToolTipsState state in Enum.GetValues(typeof(ToolTipsState)))
            {
                // The current state is added even when its file is gone, so that the SelectedItem
                // assignment below finds a matching item.
                if (state == ToolTipsState.None || state == toolTipsState || ToolTipInfoList.ToolTipFileExists(state))
                {
                    ToolTipsComboBox.Items.Add(state);
                }
            }
            ToolTipsComboBox.SelectedItem = toolTipsState;
            NoBalloonCheckBox.Checked = noBalloon;
        }

        public bool DataLoaded()
        {
            return m_DataLoaded;
        }

        public RecordedScopeData[] GetLoadedRecordedScopeData()
        {
            return m_LoadedRecordedScopeData;
        }

        public string GetLoadedFileName()
        {
            return m_LoadedFileName;
        }

        public ToolTipsState GetToolTipsState()
        {
            return m_ToolTipsState;
        }

        public bool GetNoBalloon()
        {
            return m_NoBalloon;
        }

        /// <summary>
        /// Takes the dialog's values into StorageSettings and GeneralSettings; false when a number
        /// is not a whole number above 0.
        /// </summary>
        private bool ApplySettings()
        {
            uint numberOfElements;
            uint timeOfElements;
            // TryParse into uint rejects empty text, signs, decimals and values that overflow, so
            // "-5", "2.5" and "" all fail, as does 0. The check runs before any assignment, so a
            // failed call leaves every setting unchanged.
            if (!uint.TryParse(NumberOfElementsTextBox.Text, out numberOfElements) || numberOfElements == 0 ||
                !uint.TryParse(TimeOfElementsTextBox.Text, out timeOfElements) || timeOfElements == 0)
            {
                MsgBox.Show("Values until saving and seconds until saving again must be whole numbers above 0!", "Error");
                return false;
            }
            StorageSettings.fieldSeperator = FieldSeperatorTextBox.Text;
            StorageSettings.dateSeperator = DateSeperatorTextBox.Text;
            StorageSettings.timeSeperator = TimeSeperatorTextBox.Text;
            StorageSettings.addDateTimeToCSVFile = DateTimeInCSVCheckBox.Checked;
            StorageSettings.addDateTimeToFileName = DateTimeInFileNameCheckBox.Checked;
            // The channel and temp file names replace the last four characters, the ".csv".
            StorageSettings.shortFileName = FileNameTextBox.Text;
            // For example, "run" becomes "run.csv", while "run.CSV" is kept as it is. An empty
            // name stays empty.
            if (FileNameTextBox.Text != "" && !FileNameTextBox.Text.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
            {
                StorageSettings.shortFileName += ".csv";
            }
            StorageSettings.autoSaveAfterRecord = AutoSaveCheckBox.Checked;
            StorageSettings.useTempCSVFile = TempCSVCheckBox.Checked;
            StorageSettings.numberOfElements = numberOfElements;
            StorageSettings.useTimedCSVFile = TimedCSVCheckBox.Checked;
            StorageSettings.timeOfElements = timeOfElements;

            GeneralSettings.notWritWarn = NotWritWarnCheckBox.Checked;
            GeneralSettings.notSavedWarn = NotSavedWarnCheckBox.Checked;
            GeneralSettings.remScopeSets = RemScopeSetsCheckBox.Checked;
            GeneralSettings.displayUnits = DisplayUnitsTextBox.Text;
            GeneralSettings.massFlowUnits = MassFlowUnitsTextBox.Text;
            return true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (ApplySettings())
            {
                // The tool tip choice and balloon flag are taken only here, not in ApplySettings,
                // so Save and Load leave them unchanged.
                m_ToolTipsState = (ToolTipsState)ToolTipsComboBox.SelectedItem;
                m_NoBalloon = NoBalloonCheckBox.Checked;
                this.DialogResult = DialogResult.OK;
            }
        }

        private void SaveCSVButton_Click(object sender, EventArgs e)
        {
            // FindIndex returns -1 when no channel has inputData, so the check asks whether any
            // channel holds samples.
            if (Array.FindIndex(m_RecordedScopeData, delegate(RecordedScopeData data) { return data.inputData != null; }) < 0)
            {
                MsgBox.Show("No recorded scope data to save!", "Error");
                return;
            }
            // Applying first means the files use the separators currently shown, and the dialog
            // opens on the name just entered.
            if (!ApplySettings())
            {
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV files (*.csv)|*.csv";
            saveFileDialog.FileName = StorageSettings.shortFileName;
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // The full path chosen replaces the short name and stays in StorageSettings after
                // the dialog closes.
                StorageSettings.shortFileName = saveFileDialog.FileName;
                FileNameTextBox.Text = saveFileDialog.FileName;
                SaveCSVFile(m_RecordedScopeData);
            }
            saveFileDialog.Dispose();
        }

        private void LoadCSVButton_Click(object sender, EventArgs e)
        {
            if (!ApplySettings())
            {
                return;
            }
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "CSV files (*.csv)|*.csv";
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // A null result means the error was already shown; earlier loaded data then stays
                // in place.
                RecordedScopeData[] loadedRecordedScopeData = LoadCSVFiles(openFileDialog.FileNames);
                if (loadedRecordedScopeData != null)
                {
                    m_LoadedRecordedScopeData = loadedRecordedScopeData;
                    // With several files selected, FileName is the first of them, and only its
                    // name without the directory is kept.
                    m_LoadedFileName = Path.GetFileName(openFileDialog.FileName);
                    m_DataLoaded = true;
                }
            }
            openFileDialog.Dispose();
        }

        /// <summary>
        /// Writes each channel with data to StorageSettings.shortFileName, its ".csv" replaced by
        /// ["_" date "_" time] "_CHn.csv"; a line per sample: weight, time [, date, time of the
        /// recording]. Used by the dialog and, without it, after a record (auto-save, timed file).
        /// </summary>
        public static bool SaveCSVFile(RecordedScopeData[] recordedScopeData)
        {
            try
            {
                foreach (RecordedScopeData channelData in recordedScopeData)
                {
                    if (channelData.inputData == null)
                    {
                        continue;
                    }
                    // A channel without a stored date gets the current time. That one value feeds
                    // both the columns and the file name, so the two agree.
                    DateAndTime dateAndTime = channelData.dateAndTime ?? new DateAndTime(DateTime.Now);
                    string dateAndTimeString = StorageSettings.addDateTimeToCSVFile ? FormatTimeDataString(dateAndTime) : "";
                    // Cuts the last four characters. For example, "C:\data\run.csv" with the date
                    // in the name and channel 0 gives "C:\data\run_yyyyMMdd_HHmmss_CH1.csv".
                    string fileName = StorageSettings.shortFileName.Substring(0, StorageSettings.shortFileName.Length - 4);
                    if (StorageSettings.addDateTimeToFileName)
                    {
                        fileName += "_" + dateAndTime.yyyy + dateAndTime.MM + dateAndTime.dd + "_" + dateAndTime.HH + dateAndTime.mm + dateAndTime.ss;
                    }
                    // dataChannel is zero-based, so the name carries it plus one; LoadCSVFiles
                    // subtracts the one again.
                    using (StreamWriter exportFile = new StreamWriter(fileName + "_CH" + (channelData.dataChannel + 1).ToString() + ".csv"))
                    {
                        // inputTime is read at the same index, so both arrays must be the same
                        // length; a shorter inputTime throws into the catch below.
                        for (int i = 0; i < channelData.inputData.Length; i++)
                        {
                            // Numbers are written with SetCulture.m_ThisCulture, the same culture
                            // LoadCSVFiles parses with, so the decimal mark survives a round trip.
                            exportFile.WriteLine(channelData.inputData[i].ToString(SetCulture.m_ThisCulture) + StorageSettings.fieldSeperator + channelData.inputTime[i].ToString(SetCulture.m_ThisCulture) + dateAndTimeString);
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any exception lands here, including one part way through. Files for earlier
                // channels stay written, yet the call still returns false.
                MsgBox.Show("Error saving recorded scope data!", "Error");
                return false;
            }
        }

        /// <summary>
        /// Reads files written by SaveCSVFile or as temp files; the channel comes from "_CHn" in the
        /// name, else the files fill the channels in turn. Null when a file cannot be read.
        /// </summary>
        public static RecordedScopeData[] LoadCSVFiles(string[] fileNames)
        {
            // There are always four slots. A slot with no file keeps null inputData, which
            // SaveCSVFile skips.
            RecordedScopeData[] recordedScopeData = new RecordedScopeData[4];
            // Starting at -1 sends the first file without a channel tag to slot 0.
            int channel = -1;
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    recordedScopeData[i].dataChannel = i;
                }
                foreach (string fileName in fileNames)
                {
                    Match match = Regex.Match(fileName, @"_CH([1-4])(_TEMP)?\.csv$", RegexOptions.IgnoreCase);
                    // For example, "run_CH3.csv" goes to slot 2 and "run_CH2_TEMP.csv" to slot 1.
                    // An untagged file goes one past the previous slot, so more than four files
                    // throws and the load returns null. A file for a slot already filled replaces
                    // it.
                    channel = match.Success ? int.Parse(match.Groups[1].Value) - 1 : channel + 1;
                    List<float> inputData = new List<float>();
                    List<float> inputTime = new List<float>();
                    // The file's last write time is the date used when no line carries date and
                    // time columns.
                    DateAndTime dateAndTime = new DateAndTime(File.GetLastWriteTime(fileName));
                    foreach (string line in File.ReadAllLines(fileName))
                    {
                        string[] fields = line.Split(new string[] { StorageSettings.fieldSeperator }, StringSplitOptions.None);
                        // Date and time are read only from the first line that has at least four
                        // fields, in the day, month, year order that FormatTimeDataString writes.
                        // A date or time with fewer than three parts throws and ends in null.
                        if (inputData.Count == 0 && fields.Length >= 4)
                        {
                            string[] date = fields[2].Split(new string[] { StorageSettings.dateSeperator }, StringSplitOptions.None);
                            string[] time = fields[3].Split(new string[] { StorageSettings.timeSeperator }, StringSplitOptions.None);
                            dateAndTime.dd = date[0];
                            dateAndTime.MM = date[1];
                            dateAndTime.yyyy = date[2];
                            dateAndTime.HH = time[0];
                            dateAndTime.mm = time[1];
                            dateAndTime.ss = time[2];
                        }
                        // Lines are expected in the form weight, then time. A line that is empty
                        // or has one field throws, and the whole load returns null.
                        inputData.Add(float.Parse(fields[0], SetCulture.m_ThisCulture));
                        inputTime.Add(float.Parse(fields[1], SetCulture.m_ThisCulture));
                    }
                    recordedScopeData[channel].inputData = inputData.ToArray();
                    recordedScopeData[channel].inputTime = inputTime.ToArray();
                    recordedScopeData[channel].dateAndTime = dateAndTime;
                }
            }
            catch
            {
                MsgBox.Show("Error loading recorded scope data!", "Error");
                return null;
            }
            return recordedScopeData;
        }

        /// <summary>
        /// Date and time as the CSV columns after a sample: field separator first, then the date
        /// and the time with the storage settings' separators.
        /// </summary>
        public static string FormatTimeDataString(DateAndTime dateAndTime)
        {
            // With the separators ";", "." and ":", the result has the form
            // ";dd.MM.yyyy;HH:mm:ss". LoadCSVFiles splits such a line back into fields 2 and 3.
            return StorageSettings.fieldSeperator
                + dateAndTime.dd + StorageSettings.dateSeperator + dateAndTime.MM + StorageSettings.dateSeperator + dateAndTime.yyyy
                + StorageSettings.fieldSeperator
                + dateAndTime.HH + StorageSettings.timeSeperator + dateAndTime.mm + StorageSettings.timeSeperator + dateAndTime.ss;
        }
    }
}
