using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class CheckWeigherParams : Form
    {
        public CheckWeigherParams(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
