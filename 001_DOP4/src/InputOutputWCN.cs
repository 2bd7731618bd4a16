using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class InputOutputWCN : Form
    {
        public InputOutputWCN(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
