/*
 * Dialog that writes a set of recorded channels and the collected averages to CSV, or reads
 * channel CSV files back for its caller. The constructor only takes both data sets and shows their
 * size. Save picks one file name, hands the channel data to DataStorage.SaveCSVFile and then
 * writes the averages next to those files. Load passes the chosen files, minus any averages file,
 * to DataStorage.LoadCSVFiles. Loaded data stays in the form until the caller, after the dialog
 * closes, checks DataLoaded and then reads GetLoadedRecordedScopeData.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Saves and loads the GA view's data: the record, its average and trigger data as channel
    /// files the way the data storage dialog writes them (name_CHn.csv), and the collected averages
    /// in name_AV.csv, a line per average: value, time of day.
    /// </summary>
    public partial class DataStorageAverage : Form
    {
        /// <summary>
        /// Only element 0 is inspected here, to count samples and to decide whether anything can be
        /// saved; the whole array goes to SaveCSVFile.
        /// </summary>
        private RecordedScopeData[] m_RecordedScopeData;
        private CollectedAverageData m_CollectedAverageData;
        /// <summary>
        /// Stays null, with m_DataLoaded false, until a load succeeds; a later failed load keeps
        /// the earlier result.
        /// </summary>
        private RecordedScopeData[] m_LoadedRecordedScopeData;
        private bool m_DataLoaded;

        public DataStorageAverage(RecordedScopeData[] recordedScopeData, CollectedAverageData collectedAverageData)
        {
            InitializeComponent();
            m_RecordedScopeData = recordedScopeData;
            m_CollectedAverageData = collectedAverageData;
            // Needs at least one record and a non-null averages array; a record with no input yet
            // counts as 0 samples, as in "Record: 0 samples, 3 averages".
            InfoLabel.Text = "Record: " + ((recordedScopeData[0].inputData != null) ? recordedScopeData[0].inputData.Length : 0) + " samples, " +
                             collectedAverageData.averageData.Length + " averages";
        }

        public bool DataLoaded()
        {
            return m_DataLoaded;
        }

        public RecordedScopeData[] GetLoadedRecordedScopeData()
        {
            return m_LoadedRecordedScopeData;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Saving is refused only when both are empty; with averages but no record, SaveFiles
            // still calls SaveCSVFile first.
            if (m_RecordedScopeData[0].inputData == null && m_CollectedAverageData.averageData.Length == 0)
            {
                MsgBox.Show("No recorded average data to save!", "Error");
                return;
            }
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "CSV files (*.csv)|*.csv";
                // Starts from the name used last, which SaveFiles stores.
                saveFileDialog.FileName = StorageSettings.shortFileName;
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                    SaveFiles(saveFileDialog.FileName);
            }
        }

        private void LoadButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "CSV files (*.csv)|*.csv";
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    LoadFiles(openFileDialog.FileNames);
            }
        }

        private bool SaveFiles(string fileName)
        {
            // SaveCSVFile is given only the data, so the chosen name goes into StorageSettings
            // first, where the next save dialog also picks it up.
            StorageSettings.shortFileName = fileName;
            // When the channel files fail, the averages file is not written.
            if (!DataStorage.SaveCSVFile(m_RecordedScopeData))
                return false;
            try
            {
                // Drops the last four characters, the ".csv" the filter adds, so "run.csv" gives
                // "run_AV.csv"; an existing file of that name is overwritten.
                using (StreamWriter averageFile = new StreamWriter(fileName.Substring(0, fileName.Length - 4) + "_AV.csv"))
                {
                    // averageTime must hold at least as many entries as averageData, since both
                    // are read at index i.
                    for (int i = 0; i < m_CollectedAverageData.averageData.Length; i++)
                        averageFile.WriteLine(m_CollectedAverageData.averageData[i] + StorageSettings.fieldSeperator + m_CollectedAverageData.averageTime[i]);
                }
            }
            catch
            {
                // Any error opening or writing the averages file ends up here and is reported
                // once; the channel files already written stay.
                MsgBox.Show("Error saving average data!", "Error");
                return false;
            }
            return true;
        }

        // The averages file is not read back; the channel files are
        private void LoadFiles(string[] fileNames)
        {
            // Files ending in _AV.csv, in any letter case, are left out of the set given to
            // LoadCSVFiles.
            RecordedScopeData[] loadedRecordedScopeData = DataStorage.LoadCSVFiles(fileNames.Where(f => !f.EndsWith("_AV.csv", StringComparison.OrdinalIgnoreCase)).ToArray());
            // A null result leaves any earlier loaded data and the label as they were.
            if (loadedRecordedScopeData != null)
            {
                m_LoadedRecordedScopeData = loadedRecordedScopeData;
                m_DataLoaded = true;
                // Lists every selected file name, the averages file included.
                InfoLabel.Text = "Loaded: " + string.Join(", ", fileNames.Select(f => Path.GetFileName(f)));
            }
        }
    }
}
