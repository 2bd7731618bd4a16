using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DOP4.Tests
{
    /// <summary>
    /// Message boxes are modal: these run an action and close every box it shows once it is on
    /// screen, keeping their texts.
    /// </summary>
    static class MessageBoxes
    {
        public static List<string> Close(Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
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
