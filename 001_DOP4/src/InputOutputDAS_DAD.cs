using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class InputOutputDAS_DAD : Form
    {
        public InputOutputDAS_DAD(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
