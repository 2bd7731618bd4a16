using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DOP4.Tests
{
    /// <summary>
    /// Message boxes are modal: these run an action and close every box it shows once it is on
    /// screen, keeping their texts. A box open before the action is not its own: a LAN link's
    /// receive thread can show "Error: Port not open" for a reply landing while the link closes,
    /// and the thread is aborted with the box still listed.
    /// </summary>
    static class MessageBoxes
    {
        static List<Form> OpenBoxes()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList();
        }

        public static List<string> Close(Action action)
        {
            List<string> texts = new List<string>();
            List<Form> before = OpenBoxes();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in OpenBoxes().Except(before))
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// The text of the last box the action shows, "" if none.
        /// </summary>
        public static string MessageOf(Action action)
        {
            return Close(action).LastOrDefault() ?? "";
        }
    }
}
