using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class CheckWeigherParamsDAS72 : Form
    {
        public CheckWeigherParamsDAS72(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
