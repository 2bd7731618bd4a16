/*
 * Drives the device command list end to end: each test starts a StandIn, creates a LAN device
 * pointed at it, opens a CommandSelector and reads or edits command values through the form's
 * private controls. Modal dialogs block the test thread, so Drive answers message boxes and hands
 * each dialog to a step from timers that tick inside the modal loop. Every test reads values back
 * from the device afterwards, so it checks what was written as well as what the list shows. Each
 * test removes its device from the manager before the form and StandIn are disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    public class CommandsTests
    {
        /// <summary>
        /// Single throws InvalidOperationException when no row, or more than one row, has this
        /// text; ListShowsTheDevicesValuesGroupedAndColoured uses that to show that a command is
        /// missing.
        /// </summary>
        static ListViewItem Item(CommandSelector selector, string command)
        {
            return Field<ListView>(selector, "CommandsListView").Items.Cast<ListViewItem>().Single(i => i.Text == command);
        }

        /// <summary>
        /// Runs action, which opens modal dialogs, while timers on the test thread work them: one
        /// answers message boxes Yes and keeps their texts, the other hands the dialog on top to
        /// the next step. Steps may open message boxes themselves (a busy timer does not tick
        /// again, hence two). Returns the message box texts.
        /// </summary>
        static List<string> Drive(Action action, params Action<Form>[] steps)
        {
            List<string> messages = new List<string>();
            // next is the index of the next step to run; ticks counts step-timer ticks after every
            // step has run.
            int next = 0, ticks = 0;
            // These are Windows Forms timers, so they tick on the test thread while action's modal
            // loop pumps messages; the using blocks stop them once action returns.
            using (Timer boxTimer = new Timer { Interval = 100 })
            using (Timer stepTimer = new Timer { Interval = 100 })
            {
                boxTimer.Tick += (s, e) =>
                {
                    // ToList takes a copy of the open forms first, because setting DialogResult
                    // closes a box while the loop is still running.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                    {
                        // When the box type has a private msgbox_text field, its value is
                        // recorded; otherwise the box caption is recorded.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        box.DialogResult = DialogResult.Yes;
                    }
                };
                stepTimer.Tick += (s, e) =>
                {
                    // The last visible open form is taken as the dialog on top.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    if (top == null || top is CommandSelector || top.GetType().DeclaringType == typeof(MessageBox))
                        return;
                    // One step runs per tick, so each step gets a new dialog or the same one on a
                    // later tick. When there are no steps left, a dialog still open after 101 more
                    // ticks (about ten seconds at 100 ms) is closed, so action cannot hang the
                    // test.
                    if (next < steps.Length)
                        steps[next++](top);
                    else if (++ticks > 100)
                        top.Close();
                };
                boxTimer.Start();
                stepTimer.Start();
                action();
            }
            return messages;
        }

        /// <summary>
        /// The device reaches the StandIn over loopback; the StandIn's TCP port goes in comPort as
        /// a string, and the assertion fails the test at once if the manager does not create the
        /// device.
        /// </summary>
        static Device Create(DeviceManager manager, StandIn standIn)
        {
            Device device;
            Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(new PortInfo { hardwareType = HardwareType.LanBus, ipAddressStr = "127.0.0.1", comPort = standIn.TcpPort.ToString() }, out device));
            return device;
        }

        [Fact]
        public void ListShowsTheDevicesValuesGroupedAndColoured()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (CommandSelector selector = new CommandSelector(device, true))
                {
                    selector.Show();
                    Application.DoEvents();

                    Assert.Equal("1410", Item(selector, "ID").SubItems[1].Text);
                    Assert.Equal("2", Item(selector, "DP").SubItems[1].Text);
                    Assert.Equal("50", Item(selector, "UR").SubItems[1].Text);
                    Assert.Equal("Filter", Item(selector, "UR").Group.Header);
                    // Colours are compared as ARGB values, because Color equality also compares
                    // names and a named colour would not equal an unnamed one with the same value.
                    Assert.Equal(System.Drawing.Color.LightBlue.ToArgb(), Item(selector, "UR").BackColor.ToArgb());
                    // NS applies to WCN122 only
                    Assert.Throws<InvalidOperationException>(() => Item(selector, "NS"));
                }
                manager.RemoveDevice(device);
            }
        }

        [Fact]
        public void EditedValueIsWrittenAndReadBack()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (CommandSelector selector = new CommandSelector(device, true))
                {
                    selector.Show();
                    Application.DoEvents();
                    // Edit acts on the selected row, so FL is selected before EditButton_Click is
                    // invoked.
                    Item(selector, "FL").Selected = true;

                    List<string> messages = Drive(() => Click(selector, "EditButton_Click"), edit =>
                    {
                        // Checks that FL opens the plain value editor, not a settings dialog.
                        Assert.IsType<EditCommandValue>(edit);
                        Field<TextBox>(edit, "CommandValueTextBox").Text = "7";
                        Field<Button>(edit, "OkButton").PerformClick();
                    });

                    string value;
                    // No message box may appear on a valid write.
                    Assert.Empty(messages);
                    // The list row must show the new value without the selector being reopened.
                    Assert.Equal("7", Item(selector, "FL").SubItems[1].Text);
                    // Reading FL back from the device shows the value was written, not only
                    // displayed.
                    Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("FL", out value));
                    Assert.Equal("7", value);
                }
                manager.RemoveDevice(device);
            }
        }

        [Fact]
        public void ValueOutsideTheRangeIsRefused()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (CommandSelector selector = new CommandSelector(device, true))
                {
                    selector.Show();
                    Application.DoEvents();
                    Item(selector, "FL").Selected = true;

                    bool stillOpen = false;
                    List<string> messages = Drive(() => Click(selector, "EditButton_Click"), edit =>
                    {
                        Field<TextBox>(edit, "CommandValueTextBox").Text = "12";
                        Field<Button>(edit, "OkButton").PerformClick();
                        // The value 12 is outside 0 to 9, so OK must leave the editor open.
                        // Visible is read before Close, which the step needs so that Drive's
                        // action can return.
                        stillOpen = edit.Visible;
                        edit.Close();
                    });

                    string value;
                    Assert.True(stillOpen);
                    // Drive records the box text, so the refusal message must name the allowed
                    // range.
                    Assert.Contains(messages, m => m.Contains("out of range") && m.Contains("0 to 9"));
                    Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("FL", out value));
                    // FL keeps 0, so the refused value never reached the device.
                    Assert.Equal("0", value);
                }
                manager.RemoveDevice(device);
            }
        }

        [Fact]
        public void Wcn122SlotParameterIsReadAndWrittenThroughWcnSettings()
        {
            // wcn122.txt is looked up beside the test assembly and passed to the StandIn with
            // --values.
            string values = Path.Combine(Path.GetDirectoryName(typeof(CommandsTests).Assembly.Location), "wcn122.txt");
            using (StandIn standIn = new StandIn(extraArgs: "--values " + values))
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                // NS is listed only for this device name, so the test first checks which device
                // the StandIn reports.
                Assert.Equal("WCN122", device.GetDeviceName());
                using (CommandSelector selector = new CommandSelector(device, true))
                {
                    selector.Show();
                    Application.DoEvents();
                    Item(selector, "NS").Selected = true;

                    string readAddress = null, writtenAddress = null;
                    List<string> messages = Drive(() => Click(selector, "EditButton_Click"), settings =>
                    {
                        ListView slot0 = Field<ListView>(settings, "Slot0ParametersListView");
                        // The address in slot 0, row 1, is read before anything is saved; it must
                        // be 5.
                        readAddress = slot0.Items[1].SubItems[1].Text;
                        slot0.Items[1].Selected = true;
                        Field<TextBox>(settings, "FieldValueTextBox").Text = "42";
                        Click(settings, "ParameterValueSaveButton_Click");
                        // The row must show 42 again after the save.
                        writtenAddress = slot0.Items[1].SubItems[1].Text;
                        // Parity of slot 1 changes only its own bits of slot 1's word (448: half
                        // duplex, Modbus RTU, use address), not of slot 2's, which was read last.
                        Field<ListView>(settings, "Slot1ParametersListView").Items[2].Selected = true;
                        Field<ComboBox>(settings, "ValueComboBox").SelectedIndex = 2;
                        Click(settings, "ParameterValueSaveButton_Click");
                        settings.Close();
                    });

                    string value;
                    // At least one message box during the edits must mention "protected"; Drive
                    // answered it Yes.
                    Assert.Contains(messages, m => m.Contains("protected"));
                    Assert.Equal("5", readAddress);
                    Assert.Equal("42", writtenAddress);
                    // For the reply, the first nine characters are dropped and the rest is
                    // compared.
                    Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("NS", "0 2", out value));
                    Assert.Equal("42", value.Substring(9));
                    Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("NS", "1 3", out value));
                    // Slot 1's word, read back with its own arguments, must hold 451 after the
                    // parity change.
                    Assert.Equal("451", value.Substring(9));
                }
                manager.RemoveDevice(device);
            }
        }
    }
}
