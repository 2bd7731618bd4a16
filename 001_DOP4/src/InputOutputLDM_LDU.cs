using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class InputOutputLDM_LDU : Form
    {
        public InputOutputLDM_LDU(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
