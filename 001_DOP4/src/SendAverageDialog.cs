using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class SendAverageDialog : Form
    {
        public SendAverageDialog(ComPortInterface comPortInterface, Device device)
        {
            throw new NotImplementedException();
        }
    }
}
