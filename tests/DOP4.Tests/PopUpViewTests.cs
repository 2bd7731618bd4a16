/*
 * Opens the channel pop-up views on devices linked to StandIn modules and checks what the views
 * show and what they write back. WithDevices builds one StandIn per weight sequence, a MainForm, a
 * DeviceManager and the devices, runs a test body, then removes the devices and disposes the
 * StandIns in that order, even after a failure. Views are built through New, which finds
 * constructors by reflection, and their private controls and handlers are reached through the
 * Members helpers. WaitFor pumps Windows messages while values from a module reach the labels, and
 * tests using Channel force the form's window handle first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixvotix.PlotLab;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    /// <summary>
    /// The pop-up dialogs of a channel (display panel, filter analyzer, channels sum, motion,
    /// counting) on a device of the stand-in. Dialogs that take a ChannelHandler are opened through
    /// their Device constructor part, except in the tests marked as needing ChannelHandler.
    /// </summary>
    public class PopUpViewTests
    {
        /// <summary>
        /// NonPublic is included so that New finds non-public constructors and ScopeY a private
        /// field.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Device Create(DeviceManager manager, StandIn standIn)
        {
            Device device;
            PortInfo portInfo = new PortInfo { hardwareType = HardwareType.LanBus, ipAddressStr = "127.0.0.1", comPort = standIn.TcpPort.ToString() };
            Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(portInfo, out device));
            return device;
        }

        /// <summary>
        /// Runs the body on a device of each stand-in (one per weight sequence); the devices are
        /// removed before the stand-ins stop, even when the body fails.
        /// </summary>
        static void WithDevices(Action<MainForm, Device[]> body, params string[] weights)
        {
            // Each StandIn joins the list as soon as it is made, so the outer finally disposes
            // every one already started even if a later constructor throws.
            List<StandIn> standIns = new List<StandIn>();
            try
            {
                foreach (string sequence in weights)
                    standIns.Add(new StandIn(sequence));
                using (MainForm form = new MainForm())
                {
                    DeviceManager manager = new DeviceManager(form);
                    List<Device> devices = new List<Device>();
                    try
                    {
                        // Devices are added one at a time, so if a later one fails to be created
                        // the earlier ones are still removed in the finally.
                        foreach (StandIn standIn in standIns)
                            devices.Add(Create(manager, standIn));
                        body(form, devices.ToArray());
                    }
                    finally
                    {
                        // Removal results are not asserted, so cleanup adds no failure of its own
                        // on top of one from the body.
                        foreach (Device device in devices)
                            manager.RemoveDevice(device);
                    }
                }
            }
            finally
            {
                // Disposal comes only after the form and its devices are gone.
                foreach (StandIn standIn in standIns)
                    standIn.Dispose();
            }
        }

        static T New<T>(params object[] args)
        {
            // Matching is on exact runtime types, so each argument must be boxed as the declared
            // type: 60.0 fits a double parameter but 60 would not, and First throws when no
            // constructor fits.
            ConstructorInfo constructor = typeof(T).GetConstructors(Any).First(c => c.GetParameters().Length == args.Length &&
                c.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a.GetType())));
            return (T)constructor.Invoke(args);
        }

        static double[] ScopeY(Scope scope, int channel)
        {
            // The private Y array holds the plotted values of that scope channel.
            return (double[])typeof(ScopeChannelData).GetField("Y", Any).GetValue(scope.Channels[channel].Data);
        }

        static bool WaitFor(Func<bool> condition, int timeOut = 5000)
        {
            // The condition is checked after each DoEvents and returns at once when it holds; the
            // default 5000 gives about 250 rounds of 20 ms before a last check.
            for (int waited = 0; waited < timeOut; waited += 20)
            {
                Application.DoEvents();
                if (condition())
                    return true;
                Thread.Sleep(20);
            }
            return condition();
        }

        static string Read(Device device, string command)
        {
            string value;
            Assert.Equal(DeviceResult.Ok, device.ReadCommandValue(command, out value));
            return value;
        }


        [Fact]
        public void DisplayPanelShowsNetGrossAndAverage()
        {
            WithDevices((form, devices) =>
            {
                // SP 30 tares the module, so a weight of 100 shows net 70.00, right-aligned in
                // eight characters.
                Assert.Equal(DeviceResult.Ok, devices[0].WriteCommandValue("SP", "30"));
                using (DisplayPanel panel = new DisplayPanel(devices[0]))
                {
                    panel.Show();
                    Label weight = Field<Label>(panel, "NetWeightLabel");
                    Assert.True(WaitFor(() => weight.Text == "   70.00"), weight.Text);
                    // Gross leaves the tare out: the label shows 100.00.
                    Field<RadioButton>(panel, "GrossRadioButton").Checked = true;
                    Assert.True(WaitFor(() => weight.Text == "  100.00"), weight.Text);
                    // The stand-in's average of the samples 100 to 300 ms after the start, less the tare
                    Field<RadioButton>(panel, "AverageRadioButton").Checked = true;
                    // An average of 250.00 less the tare of 30 gives 220.00.
                    Assert.True(WaitFor(() => weight.Text == "  220.00"), weight.Text);
                    panel.Close();
                }
            }, "100,200,300,400");
        }

        [Fact]
        public void FilterAnalyzerFiltersTheRecordingBetweenTheCursorsAndWritesTheFilter()
        {
            WithDevices((form, devices) =>
            {
                Device device = devices[0];
                // FL 1 is set before the analyzer opens, so its module label and module filter
                // trace use it.
                Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("FL", "1"));
                // Ten samples 20 ms apart: zero up to 60 ms, then a step to 100 at 80 ms.
                RecordedScopeData recorded = new RecordedScopeData
                {
                    inputTime = new float[] { 0, 20, 40, 60, 80, 100, 120, 140, 160, 180 },
                    inputData = new float[] { 0, 0, 0, 0, 100, 100, 100, 100, 100, 100 }
                };
                // The cursors 60.0 and 180.0 are passed as doubles so that New matches the
                // constructor.
                using (FilterAnalyzer analyzer = New<FilterAnalyzer>(device, recorded, 0, NetOrGros.Netto, 60.0, 180.0))
                {
                    analyzer.Show();
                    Scope scope = Field<Scope>(analyzer, "AnalyzerScope");
                    Assert.Equal("Module: FM 0, FL 1", Field<Label>(analyzer, "DeviceFilterLabel").Text);
                    // The module's IIR with FL 1 goes half way to each sample, from the start of the
                    // recording; the range from 60 ms is shown.
                    Assert.Equal(new double[] { 0, 100, 100, 100, 100, 100, 100 }, ScopeY(scope, 0));
                    // Trace: 0 up to 60 ms, then 0 + (100 - 0) / 2 = 50 at 80 ms, 50 + 25 = 75 at
                    // 100 ms, then 87.5, each step halving the gap to 100.
                    Assert.Equal(new double[] { 0, 50, 75, 87.5, 93.75, 96.875, 98.4375 }, ScopeY(scope, 1));
                    // Over the seven samples from 60 to 180 ms: mean 600 / 7 = 85.714, population
                    // std dev sqrt(60000 / 49) = 34.993, peak to peak 100 - 0.
                    Assert.Contains("Recorded: mean 85.714, std dev 34.993, p-p 100.000", Field<TextBox>(analyzer, "ResultsTextBox").Text);

                    // Channel 3: FIR over 4 samples.
                    Field<ComboBox>(analyzer, "ChannelComboBox").SelectedIndex = 1;
                    Field<CheckBox>(analyzer, "UsedCheckBox").Checked = true;
                    Field<ComboBox>(analyzer, "FilterModeComboBox").SelectedIndex = 1;
                    Field<TextBox>(analyzer, "FilterValueTextBox").Text = "2";
                    Click(analyzer, "ApplyButton_Click");
                    // Mean of the last four samples: at 80 ms (0 + 0 + 0 + 100) / 4 = 25, then 50,
                    // 75, and 100 once all four are 100.
                    Assert.Equal(new double[] { 0, 25, 50, 75, 100, 100, 100 }, ScopeY(scope, 2));
                    // Write sends the selected channel's mode and value, read back from the module
                    // as FM 1 and FL 2.
                    Click(analyzer, "WriteButton_Click");
                    Assert.Equal("1", Read(device, "FM"));
                    Assert.Equal("2", Read(device, "FL"));

                    Field<TextBox>(analyzer, "FilterValueTextBox").Text = "10";
                    // 10 is refused, and the channel keeps filter index 2 from the last apply.
                    Assert.Equal("Filter value out of range!", MessageBoxes.MessageOf(() => Click(analyzer, "ApplyButton_Click")));
                    Assert.Equal(2, Field<FilterChannelInfo[]>(analyzer, "m_FilterChannels")[1].filterIndex);
                    analyzer.Close();
                }
            }, "100");
        }

        [Fact]
        public void FilterAnalyzerWithoutRecordingRecordsOnePageFromTheModule()
        {
            WithDevices((form, devices) =>
            {
                // Page length index 2 is 300 ms.
                using (FilterAnalyzer analyzer = New<FilterAnalyzer>(devices[0], new RecordedScopeData(), 2, NetOrGros.Gross, 0.0, 0.0))
                {
                    analyzer.Show();
                    // The record button is enabled again once the page is taken, which is when the
                    // trace can be read.
                    Assert.True(WaitFor(() => Field<Button>(analyzer, "RecordButton").Enabled));
                    double[] recorded = ScopeY(Field<Scope>(analyzer, "AnalyzerScope"), 0);
                    Assert.True(recorded.Length >= 3);
                    // At least three samples came in, and only the two weights of the sequence
                    // appear among them.
                    Assert.Subset(new HashSet<double> { 100, 200 }, new HashSet<double>(recorded));
                    analyzer.Close();
                }
            }, "100,200");
        }

        [Fact]
        public void MotionViewShowsNoMotionSettingsTellsMotionAndWritesThem()
        {
            WithDevices((form, devices) =>
            {
                Device device = devices[0];
                using (MoView view = New<MoView>(device, 0))
                {
                    view.Show();
                    TextBox range = Field<TextBox>(view, "NoMotionRangeTextBox");
                    Label motion = Field<Label>(view, "MotionLabel");
                    // NR 1 and NT 500 are the module's start values; a steady weight first reads
                    // as no motion.
                    Assert.Equal("1", range.Text);
                    Assert.Equal("500", Field<TextBox>(view, "NoMotionTimeTextBox").Text);
                    Assert.True(WaitFor(() => motion.Text == "No Motion"), motion.Text);
                    // A tare moves the net weight by 50.00; it stands still again after NT.
                    Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("SP", "50"));
                    // Both waits are needed: the first sees the jump as motion, the second sees
                    // the return to rest after NT.
                    Assert.True(WaitFor(() => motion.Text == "Motion"), motion.Text);
                    Assert.True(WaitFor(() => motion.Text == "No Motion"), motion.Text);

                    range.Text = "5";
                    Field<TextBox>(view, "NoMotionTimeTextBox").Text = "300";
                    // One click sends both boxes, which read back as NR 5 and NT 300.
                    Click(view, "WriteButton_Click");
                    Assert.Equal("5", Read(device, "NR"));
                    Assert.Equal("300", Read(device, "NT"));

                    range.Text = "-1";
                    // A negative range refuses the pair, and NR keeps 5.
                    Assert.Equal("Illegal NR or NT value!", MessageBoxes.MessageOf(() => Click(view, "WriteButton_Click")));
                    Assert.Equal("5", Read(device, "NR"));
                    view.Close();
                }
            }, "100");
        }

        [Fact]
        public void CountingShowsItemsAndItsSetupCalibratesFromTheRawSamples()
        {
            // The CountingSettings fields are static, so they are saved here and restored in the
            // finally for the tests that run later.
            CountingSettingsInfo saved = CountingSettings.GetCountingSettings();
            // With empty 12000 and one item 2400, a raw 492000 counts (492000 - 12000) / 2400 =
            // 200 items.
            CountingSettings.emptySampleValue = 12000;
            CountingSettings.oneLoadedItemSampleValue = 2400;
            CountingSettings.textItemUnitsField = "Pcs";
            try
            {
                WithDevices((form, devices) =>
                {
                    // The stand-in's raw sample GS of 0.00 is 12000, of 100.00 492000.
                    Device device = devices[0];
                    using (CountingItems panel = New<CountingItems>(device, 0))
                    {
                        panel.Show();
                        Label items = Field<Label>(panel, "ItemsLabel");
                        Assert.True(WaitFor(() => items.Text == "200"), items.Text);
                        Assert.Equal("Pcs", Field<Label>(panel, "UnitsLabel").Text);

                        // Setup: 0 items is refused, then 100 items are taken from the scale
                        // empty (0.00) and loaded (100.00), 4800 each.
                        string refused = null;
                        Exception failure = null;
                        // A Windows Forms timer ticks on the UI thread's message loop, so it can
                        // drive the CountingCalib dialog while the SetupButton click has not yet
                        // returned.
                        using (System.Windows.Forms.Timer driver = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            driver.Tick += delegate
                            {
                                // Stopping first makes the handler run once even if its steps
                                // outlast the interval.
                                driver.Stop();
                                CountingCalib calib = Application.OpenForms.OfType<CountingCalib>().First();
                                try
                                {
                                    // 0 items is refused as soon as it is typed.
                                    refused = MessageBoxes.MessageOf(() => Field<TextBox>(calib, "ItemsValueTextBox").Text = "0");
                                    Field<TextBox>(calib, "ItemsValueTextBox").Text = "100";
                                    Click(calib, "GetItemsValueButton_Click");
                                    string gross = "";
                                    // GG is read up to three times, stopping once the answer
                                    // contains 100, before the calibration clicks.
                                    for (int i = 0; i < 3 && !gross.Contains("100"); i++)
                                        Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("GG", out gross));
                                    Click(calib, "CalibrateAllZeroButton_Click");
                                    Click(calib, "CalibrateNumberOfItemsButton_Click");
                                    Click(calib, "ExitButton_Click");
                                }
                                catch (Exception ex)
                                {
                                    // An exception thrown inside the tick would not reach the
                                    // test, so it is kept and checked after the setup returns;
                                    // closing the dialog lets the setup click return.
                                    failure = ex;
                                    calib.Close();
                                }
                            };
                            driver.Start();
                            Click(panel, "SetupButton_Click");
                        }
                        Assert.Null(failure);
                        Assert.Equal("Items value out of range!", refused);
                        // 100 items over the raw span 492000 - 12000 = 480000 give 4800 per item,
                        // so the panel then counts the 100.00 weight as 100.
                        Assert.Equal(4800, CountingSettings.oneLoadedItemSampleValue);
                        Assert.True(WaitFor(() => items.Text == "100"), items.Text);
                        panel.Close();
                    }
                }, "0,100");
            }
            finally
            {
                // All four fields go back, including loadedNumberOfItemsValue, which this test
                // does not set directly.
                CountingSettings.emptySampleValue = saved.emptySampleValue;
                CountingSettings.loadedNumberOfItemsValue = saved.loadedNumberOfItemsValue;
                CountingSettings.oneLoadedItemSampleValue = saved.oneLoadedItemSampleValue;
                CountingSettings.textItemUnitsField = saved.textItemUnitsField;
            }
        }

        [Fact]
        public void ChannelsSumAddsTheWeightBoxesAndIsUnknownWhileOneHoldsNoNumber()
        {
            // An empty channel list is enough here, as the sum follows the text of the four weight
            // boxes.
            using (Add4View view = new Add4View(new List<ChannelHandler>(), 0, NetOrGros.Netto))
            {
                view.Show();
                TextBox sum = Field<TextBox>(view, "SumTextBox");
                Field<TextBox>(view, "Weight1TextBox").Text = "100.00";
                Field<TextBox>(view, "Weight3TextBox").Text = "-20.5";
                // 100.00 + (-20.5) = 79.50, with two decimals; the boxes left empty do not block
                // the sum.
                Assert.Equal("79.50", sum.Text);
                Field<TextBox>(view, "Weight2TextBox").Text = "oooooo";
                // A box holding text that is not a number turns the sum into dashes.
                Assert.Equal("--------", sum.Text);
                view.Close();
            }
        }

        // The tests below need ChannelHandler as the Device Selector makes it:
        // ChannelHandler(MainForm, Device, int, TextBox, TextBox), streaming into its boxes.

        static ChannelHandler Channel(MainForm form, Device device, int channel)
        {
            return (ChannelHandler)Activator.CreateInstance(typeof(ChannelHandler), form, device, channel, new TextBox(), new TextBox());
        }

        [Fact]
        public void ChannelsSumOfTwoStreamingChannels()
        {
            // Two links, as a second LAN device at the same IP address is the first one again.
            using (StandIn first = new StandIn("100"))
            using (StandIn second = new StandIn("250", serial: true))
            using (MainForm form = new MainForm())
            {
                IntPtr handle = form.Handle;
                DeviceManager manager = new DeviceManager(form);
                Device device1 = Create(manager, first);
                Device device2 = null;
                try
                {
                    // The second device uses a serial link to the StandIn's program at 9600 baud;
                    // device2 starts null so the finally removes it only if it was created.
                    Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(new PortInfo { hardwareType = HardwareType.ComPort, comPort = second.ProgramPath, comBaudRate = 9600 }, out device2));
                    List<ChannelHandler> channels = new List<ChannelHandler> { Channel(form, device1, 0), Channel(form, device2, 2) };
                    using (Add4View view = new Add4View(channels, 0, NetOrGros.Netto))
                    {
                        view.Show();
                        TextBox sum = Field<TextBox>(view, "SumTextBox");
                        // Net 100 from the first device plus net 250 from channel 2 of the second
                        // gives 350.00.
                        Assert.True(WaitFor(() => sum.Text == "350.00"), sum.Text);
                        view.Close();
                    }
                }
                finally
                {
                    // Devices are removed in the reverse order of creation.
                    if (device2 != null)
                        manager.RemoveDevice(device2);
                    manager.RemoveDevice(device1);
                }
            }
        }

        [Fact]
        public void DisplayPanelOpensFromTheMainWindowAndHandsTheChannelBackOnClosing()
        {
            WithDevices((form, devices) =>
            {
                IntPtr handle = form.Handle;
                // Channel 1 picks the slot, so the panel lands in m_DisplayPanels[1].
                TextBox weightBox = new TextBox { Tag = Channel(form, devices[0], 1) };
                form.DisplayPanel_Dialog(weightBox);
                DisplayPanel panel = Field<DisplayPanel[]>(form, "m_DisplayPanels")[1];
                Assert.NotNull(panel);
                // The flag is set while this panel is open.
                Assert.True(Field<bool>(form, "m_PanelsAreUsed"));
                Label weight = Field<Label>(panel, "NetWeightLabel");
                Assert.True(WaitFor(() => weight.Text == "  100.00"), weight.Text);
                panel.Close();
                // Closing hands the slot back: the entry returns to null and the flag to false.
                Assert.Null(Field<DisplayPanel[]>(form, "m_DisplayPanels")[1]);
                Assert.False(Field<bool>(form, "m_PanelsAreUsed"));
            }, "100");
        }
    }
}
