using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class TerminalWindowCOM : Form
    {
        public TerminalWindowCOM(ComPortInterface comPortInterface, Device device)
        {
            throw new NotImplementedException();
        }
    }
}
