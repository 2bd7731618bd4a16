using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class FilterTareParams : Form
    {
        public FilterTareParams(Device device)
        {
            throw new NotImplementedException();
        }
    }
}
