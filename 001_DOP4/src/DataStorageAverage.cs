using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class DataStorageAverage : Form
    {
        public DataStorageAverage(RecordedScopeData[] recordedScopeData, CollectedAverageData collectedAverageData)
        {
            throw new NotImplementedException();
        }

        public bool DataLoaded()
        {
            throw new NotImplementedException();
        }

        public RecordedScopeData[] GetLoadedRecordedScopeData()
        {
            throw new NotImplementedException();
        }
    }
}
