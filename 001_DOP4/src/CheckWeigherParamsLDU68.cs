using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class CheckWeigherParamsLDU68 : Form
    {
        public CheckWeigherParamsLDU68(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
