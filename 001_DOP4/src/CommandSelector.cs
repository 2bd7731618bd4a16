using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class CommandSelector : Form
    {
        public CommandSelector(Device device, bool fromGAView)
        {
            throw new NotImplementedException();
        }
    }
}
