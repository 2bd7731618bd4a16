/*
 * Drives the channel pop-up dialogs against a StandIn module reached over TCP on the loopback
 * address, then reads the module's values back to check what each dialog wrote. Each test makes a
 * MainForm, a DeviceManager and a Device through Create, shows a dialog, sets its private boxes
 * through the Members helpers and calls its click handlers directly, and finally removes the
 * device. The tests treat an empty string from MessageBoxes.MessageOf as no message shown. WaitFor
 * pumps Windows messages so that values the dialogs poll from the module reach their controls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    /// <summary>
    /// The filter/tare, calibration and input/output dialogs of the channel pop-up on a device of
    /// the stand-in (values.txt). The dialogs are opened with the Device their MainForm method
    /// hands them; the tests marked Skip need ChannelHandler and StartStopStream of [Selector].
    /// </summary>
    public class PopUpDialogTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Device Create(DeviceManager manager, StandIn standIn)
        {
            Device device;
            PortInfo portInfo = new PortInfo { hardwareType = HardwareType.LanBus, ipAddressStr = "127.0.0.1", comPort = standIn.TcpPort.ToString() };
            Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(portInfo, out device));
            return device;
        }

        // The box of a command in the dialog's CommandEditInfoList
        static TextBox Box(Form dialog, string command)
        {
            // Single fails the test if the dialog holds no edit entry for the command, or more
            // than one.
            return (TextBox)Field<CommandEditInfoList>(dialog, "m_CommandEditInfoList").Single(c => c.CmdInfo.COMCmd == command).CommandObjectBox;
        }

        static CheckBox[] States(Form dialog, string name)
        {
            // The named array is a private field of the dialog's InputOutputStates, not of the
            // dialog itself.
            return Field<CheckBox[]>(Field<InputOutputStates>(dialog, "m_InputOutputStates"), name);
        }

        static string Read(Device device, string command, string parameter = null)
        {
            string value;
            // Only the read result is asserted, so an answer of ERR still comes back through
            // value, as the lin point checks rely on.
            Assert.Equal(DeviceResult.Ok, device.ReadCommandValue(command, parameter, out value));
            return value;
        }

        static bool WaitFor(Func<bool> condition)
        {
            // Polls every 20 ms for up to about 5000 ms; DoEvents lets the dialog's timers and
            // posted updates run on this thread between checks, and the last call decides the
            // result.
            for (int waited = 0; waited < 5000 && !condition(); waited += 20)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }


        [Fact]
        public void FilterTareShowsTheFilterTaresAndRefusesAFilterOutOfRange()
        {
            // The StandIn made with "250" reports a weight of 250, which the net label shows
            // before any tare.
            using (StandIn standIn = new StandIn("250"))
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (FilterTareParams dialog = new FilterTareParams(device))
                {
                    dialog.Show();
                    Label net = Field<Label>(dialog, "NetWeightLabel");
                    // The boxes are filled from the module when the dialog is shown, so these
                    // checks cover what the module answered.
                    Assert.Equal("0", Box(dialog, "FL").Text);
                    Assert.Equal("50", Box(dialog, "UR").Text);
                    Assert.Equal("Net weight: 250.00", net.Text);

                    // One handler serves both buttons and the sender decides the action: tare
                    // brings the net weight to 0.00, reset brings back 250.00.
                    Click(dialog, "TareZeroButton_Click", Field<Button>(dialog, "TareButton"));
                    Assert.Equal("Net weight: 0.00", net.Text);
                    Click(dialog, "TareZeroButton_Click", Field<Button>(dialog, "ResetTareButton"));
                    Assert.Equal("Net weight: 250.00", net.Text);

                    Box(dialog, "FL").Text = "3";
                    // No message means the write went through; the readback confirms the module
                    // now holds 3.
                    Assert.Equal("", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    Assert.Equal("3", Read(device, "FL"));

                    // An out-of-range value typed right after an illegal one is refused too.
                    Assert.Equal("Illegal 'Filter Value' value", MessageBoxes.MessageOf(() => Box(dialog, "FL").Text = "x"));
                    Box(dialog, "FL").Text = "12";
                    Assert.Equal("Filter Value value is out of range!\r\nValid range is 0 to 9", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    // The module still holds the 3 written earlier, so the refused 12 never
                    // reached it.
                    Assert.Equal("3", Read(device, "FL"));
                    dialog.Close();
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void CalibrationShowsTheModuleWritesLinPointsInOrderAndRefusesAnOutOfRangePoint()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (CalibrationDialog dialog = new CalibrationDialog(device))
                {
                    dialog.Show();
                    // One entry per lin point, each with a pair of text boxes; only the first free
                    // point after the stored ones is open for input.
                    LinPointInfo[] points = Field<LinPointInfo[]>(dialog, "m_LinPointInfos");
                    CheckBox calibrateEnable = Field<CheckBox>(dialog, "CalibrateEnableCheckBox");
                    Assert.Equal("10000", Box(dialog, "CV").Text);
                    Assert.Equal("480000", Box(dialog, "AG").Text);
                    // Zero calibration stays disabled until calibration is enabled through CE.
                    Assert.False(Field<Button>(dialog, "CalZeroButton").Enabled);
                    Assert.Equal(new[] { "1.00000", "10000" }, new[] { points[0].TextBox1.Text, points[0].TextBox2.Text });
                    // The next free point is open, the ones after it are not.
                    Assert.True(points[1].TextBox1.Enabled);
                    Assert.False(points[2].TextBox1.Enabled);

                    // Calling the click handler directly does not toggle the box, so Checked is
                    // set first to leave the state a real click would; the handler then writes CE
                    // 1 and enables the gain button.
                    calibrateEnable.Checked = true;
                    Click(dialog, "CalibrateEnableCheckBox_Click");
                    Assert.Equal("1", Read(device, "CE"));
                    Assert.True(Field<Button>(dialog, "CalGainButton").Enabled);
                    // Calibrate Zero takes the present raw sample (100.00 to 400.00) as AZ.
                    Click(dialog, "CalibrateButton_Click", Field<Button>(dialog, "CalZeroButton"));
                    // The four accepted values differ by 480000 per 100.00 of weight: 100.00 gives
                    // 492000, 200.00 gives 972000, 300.00 gives 1452000 and 400.00 gives 1932000.
                    Assert.Contains(Box(dialog, "AZ").Text, new[] { "492000", "972000", "1452000", "1932000" });

                    points[1].TextBox1.Text = "2.00000";
                    points[1].TextBox2.Text = "20000";
                    Box(dialog, "CV").Text = "20000";
                    // One write sends the new point 2 and the changed CV together; afterwards
                    // point 3 opens because point 2 is now taken.
                    Assert.Equal("", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    Assert.Equal("2-0200000 0020000", Read(device, "LN", "2"));
                    Assert.Equal("20000", Read(device, "CV"));
                    Assert.True(points[2].TextBox1.Enabled);

                    points[2].TextBox1.Text = "6";
                    points[2].TextBox2.Text = "30000";
                    // 6 lies outside -5.00000 to 5.00000, so the write stops with a message and
                    // point 3 still reads back ERR as before.
                    Assert.Equal("mV / V value is out of range!\r\nValid range is -5.00000 to 5.00000", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    Assert.Equal("ERR", Read(device, "LN", "3"));

                    // Clearing reaches the module as well: point 1 answers ERR, and the dialog
                    // reopens point 1 empty and closes point 2 again.
                    Click(dialog, "ClearLinPointsButton_Click");
                    Assert.Equal("ERR", Read(device, "LN", "1"));
                    Assert.True(points[0].TextBox1.Enabled);
                    Assert.Equal("", points[0].TextBox1.Text);
                    Assert.False(points[1].TextBox1.Enabled);
                    dialog.Close();
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void InputOutputLDM_LDUShowsSetpointsAndStatesAndRefusesANegativeHysteresis()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (InputOutputLDM_LDU dialog = new InputOutputLDM_LDU(device))
                {
                    dialog.Show();
                    // The input boxes are fetched once and kept, since WaitFor later watches these
                    // same instances change.
                    CheckBox[] inputs = States(dialog, "m_Inputs");
                    Assert.Equal("2000", Box(dialog, "S1").Text);
                    Assert.Equal("40", Box(dialog, "H3").Text);
                    // At start inputs 1 and 3 are on and only output 2 is on, as the module
                    // answers.
                    Assert.Equal(new[] { true, false, true, false }, inputs.Select(c => c.Checked));
                    Assert.Equal(new[] { false, true, false, false }, States(dialog, "m_Outputs").Select(c => c.Checked));

                    // The states follow the module.
                    Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("IN", "8"));
                    // IN 8 has only its fourth bit set, so input 4 turns on and input 1 off; the
                    // dialog picks this up on its own, hence the wait.
                    Assert.True(WaitFor(() => inputs[3].Checked && !inputs[0].Checked));

                    Box(dialog, "S1").Text = "2500";
                    Assert.Equal("", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    Assert.Equal("2500", Read(device, "S1"));

                    // The box H0 is named Hysteresis 1 in the message; -5 is below 0, so the
                    // module keeps 10.
                    Box(dialog, "H0").Text = "-5";
                    Assert.Equal("Hysteresis 1 value is out of range!\r\nValid range is 0 to 999999", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    Assert.Equal("10", Read(device, "H0"));
                    dialog.Close();
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void InputOutputDAS_DADShowsFunctionalUnitsWritesAChangedUnitAndRefusesATimeOutOfRange()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (InputOutputDAS_DAD dialog = new InputOutputDAS_DAD(device))
                {
                    dialog.Show();
                    // One entry per functional unit, each with a group box, delay and active time
                    // labels and delay and active check lists.
                    FunctionalUnitLabels[] units = Field<FunctionalUnitLabels[]>(dialog, "m_FunctionalUnitLabels");
                    TextBox time = Field<TextBox>(dialog, "BlockTimeTextBox");
                    Assert.True(units[0].FU_GroupBox.Enabled);
                    Assert.Equal("100 ms", units[0].DelayTimeLabel.Text);
                    Assert.Equal("500 ms", units[0].ActiveTimeLabel.Text);
                    Assert.Equal(new[] { true, false, false, false }, units[0].DelayListView.Items.Cast<ListViewItem>().Select(i => i.Checked));
                    Assert.Equal(new[] { false, true, false, false }, units[0].ActiveListView.Items.Cast<ListViewItem>().Select(i => i.Checked));
                    // Unit 2 has type 0, unit 3 is not answered.
                    Assert.False(units[1].FU_GroupBox.Enabled);
                    Assert.False(units[2].FU_GroupBox.Enabled);

                    // Entering the active list makes it the block the time box edits, so the box
                    // shows its 500 and SetTime then changes only the active time label.
                    Click(dialog, "BlockListView_Enter", units[0].ActiveListView);
                    Assert.Equal("500", time.Text);
                    time.Text = "750";
                    Click(dialog, "SetTimeButton_Click");
                    Assert.Equal("750 ms", units[0].ActiveTimeLabel.Text);
                    // The extra delay item and the new time go to the module in a single
                    // WriteButton click.
                    units[0].DelayListView.Items[2].Checked = true;
                    Assert.Equal("", MessageBoxes.MessageOf(() => Click(dialog, "WriteButton_Click")));
                    // Unit 1 now answers with the unchanged delay time 100 and the new active time
                    // 750 among its fields.
                    Assert.Equal("1 100 5 0 750 2 0", Read(device, "FU", "1"));

                    time.Text = "70000";
                    // 70000 is above 60000, so SetTime shows a message and the label keeps 750 ms.
                    Assert.Equal("Time value is out of range!\r\nValid range is 0 to 60000", MessageBoxes.MessageOf(() => Click(dialog, "SetTimeButton_Click")));
                    Assert.Equal("750 ms", units[0].ActiveTimeLabel.Text);
                    dialog.Close();
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void InputOutputWCNSwitchesAnOutput()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                using (InputOutputWCN dialog = new InputOutputWCN(device))
                {
                    dialog.Show();
                    CheckBox[] outputs = States(dialog, "m_Outputs");
                    Assert.Equal(new[] { true, false, true, false }, States(dialog, "m_Inputs").Select(c => c.Checked));
                    // Output 2 is on from the module's start state.
                    Assert.True(outputs[1].Checked);

                    // A click checks the box, then the outputs are written.
                    outputs[0].Checked = true;
                    // The handler lives on the InputOutputStates object, so it is invoked there
                    // with the clicked box as sender; outputs 1 and 2 on read back as 3.
                    Click(Field<InputOutputStates>(dialog, "m_InputOutputStates"), "OutputCheckBox_Click", outputs[0]);
                    Assert.Equal("3", Read(device, "IO"));
                    dialog.Close();
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        // The tests below need ChannelHandler(MainForm, Device, int, TextBox, TextBox) and
        // StartStopStream as [Selector] makes them.

        static ChannelHandler Channel(MainForm form, Device device, int channel)
        {
            // Activator.CreateInstance chooses the public constructor that fits these five
            // arguments and throws at run time if none fits.
            return (ChannelHandler)Activator.CreateInstance(typeof(ChannelHandler), form, device, channel, new TextBox(), new TextBox());
        }

        [Fact]
        public void SetpointsViewShowsTheGrossWeightAndWritesASetpoint()
        {
            using (StandIn standIn = new StandIn("100"))
            using (MainForm form = new MainForm())
            {
                // Reading Handle makes the form create its window handle, although the form is
                // never shown.
                IntPtr handle = form.Handle;
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                // SP 30 tares the module; the view below still reads 100.00 because it was opened
                // for Gross.
                Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("SP", "30"));
                using (SpView view = new SpView(Channel(form, device, 0), 0, NetOrGros.Gross))
                {
                    view.Show();
                    Label weight = Field<Label>(view, "WeightLabel");
                    // The label fills from the streaming channel, so the test waits and puts the
                    // last label text in the failure message.
                    Assert.True(WaitFor(() => weight.Text == "G 100.00"), weight.Text);
                    Assert.True(States(view, "m_Outputs")[1].Checked);

                    Box(view, "S0").Text = "1500";
                    Assert.Equal("", MessageBoxes.MessageOf(() => Click(view, "WriteButton_Click")));
                    Assert.Equal("1500", Read(device, "S0"));
                    Box(view, "S0").Text = "1000000";
                    // 1000000 exceeds 999999, and the message names S0 as Setpoint 1; the module
                    // keeps 1500.
                    Assert.Equal("Setpoint 1 value is out of range!\r\nValid range is -999999 to 999999", MessageBoxes.MessageOf(() => Click(view, "WriteButton_Click")));
                    Assert.Equal("1500", Read(device, "S0"));
                    view.Close();
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void FilterTareOpensFromThePopUpOnTheChannelsDevice()
        {
            using (StandIn standIn = new StandIn("100"))
            using (MainForm form = new MainForm())
            {
                IntPtr handle = form.Handle;
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, standIn);
                // Filter_Tare is handed only the TextBox, so the channel travels in its Tag.
                TextBox weightBox = new TextBox { Tag = Channel(form, device, 0) };
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    // A Windows Forms timer ticks on this thread's message loop, so it can fill in
                    // and close the dialog before Filter_Tare returns; it stops itself first so
                    // the dialog is handled once.
                    timer.Tick += delegate
                    {
                        // The dialog is created inside Filter_Tare and the test holds no reference
                        // to it, so OpenForms is searched on each tick.
                        FilterTareParams dialog = Application.OpenForms.OfType<FilterTareParams>().FirstOrDefault();
                        if (dialog != null && dialog.Visible)
                        {
                            timer.Stop();
                            Box(dialog, "FL").Text = "2";
                            Click(dialog, "WriteButton_Click");
                            dialog.Close();
                        }
                    };
                    timer.Start();
                    form.Filter_Tare(weightBox);
                }
                // FL 2 in the module shows that the dialog wrote to the channel's device.
                Assert.Equal("2", Read(device, "FL"));
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }
    }
}
