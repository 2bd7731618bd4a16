using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class GetPutImage : Form
    {
        public GetPutImage(ComPortInterface comPortInterface, Device device)
        {
            throw new NotImplementedException();
        }
    }
}
