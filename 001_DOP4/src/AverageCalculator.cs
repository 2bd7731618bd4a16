using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class AverageCalculator : Form
    {
        public AverageCalculator(GAView parent, RecordedScopeData recordedScopeData, string deviceId, string decimalPoint)
        {
            throw new NotImplementedException();
        }
    }
}
