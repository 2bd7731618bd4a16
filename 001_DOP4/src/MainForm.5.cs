using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        public void Filter_Tare(TextBox weightChannelTextBox)
        {
            throw new NotImplementedException();
        }

        public void Calibrate_Dialog(TextBox weightChannelTextBox)
        {
            throw new NotImplementedException();
        }
    }
}
