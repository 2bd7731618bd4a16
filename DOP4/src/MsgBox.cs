using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Message boxes of the program; callers on worker threads use it too.
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }
}
