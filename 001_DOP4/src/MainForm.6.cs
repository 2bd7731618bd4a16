using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        public void Terminal_View(TextBox weightChannelTextBox)
        {
            throw new NotImplementedException();
        }
    }
}
