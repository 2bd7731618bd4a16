using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class TerminalWindowCAN : Form
    {
        public TerminalWindowCAN(CanOpenInterface canOpenInterface, Device device)
        {
            throw new NotImplementedException();
        }
    }
}
