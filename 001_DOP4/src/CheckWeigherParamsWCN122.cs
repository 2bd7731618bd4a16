using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class CheckWeigherParamsWCN122 : Form
    {
        public CheckWeigherParamsWCN122(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
