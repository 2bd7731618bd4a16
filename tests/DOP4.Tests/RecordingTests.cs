/*
 * Tests MainForm's scope recording end to end, using StandIn instances that send the listed
 * weights. Every channel test runs inside WithChannels. It builds channels by writing a
 * ConfigurationInfo into the form and firing the start-up selector tick, then hands the form to
 * the test body. Afterwards it closes the form, disposes the StandIns and restores the static plot
 * settings, in that order. Tests act through the form's own handlers and controls, and Pump spins
 * the message loop until a condition holds. Results are read from the form's recording arrays and
 * from the Scope's private X and Y series.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// Scope recording on the main window with the device stand-in: record, trigger, long time
    /// record, paging and the Y range.
    /// </summary>
    public class RecordingTests
    {
        /// <summary>
        /// Instance non-public members, for the reflection lookups done here directly: the form's
        /// configuration field and the ScopeChannelData series arrays.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Connects a channel to each stand-in, as the device selector does at start-up, runs the
        /// test and closes the form (removing the devices) before the stand-ins stop. Channel 1 is
        /// on LanBus, channel 2 on Modbus TCP (LanBus modules on one IP address are told apart by
        /// their sub-address only). The plot settings are shared statics and are put back afterwards.
        /// </summary>
        static void WithChannels(Action<MainForm> test, params string[] weights)
        {
            // Snapshot of the static plot settings, put back in finally so that changes a test
            // makes through the combo and text boxes do not carry over into the next test.
            ConfigurationDataBuffer settings = ConfigurationData.GetConfigurationData();
            int modbusPort = StandIn.FreePort();
            // The first weight list gets a StandIn with no extra arguments, reached over LanBus on
            // its TcpPort. Every later list is started with --modbus on modbusPort, which the
            // second selected device points at.
            List<StandIn> standIns = weights.Select((w, i) => new StandIn(w, i == 0 ? "" : "--modbus " + modbusPort)).ToList();
            MainForm form = new MainForm();
            try
            {
                form.Show();
                // ConfigurationInfo is read, changed and written back with SetValue, so the change
                // holds whether the field holds a value or a reference type.
                FieldInfo field = typeof(MainForm).GetField("m_ConfigurationInfo", Private);
                ConfigurationInfo configurationInfo = (ConfigurationInfo)field.GetValue(form);
                // Both devices are listed even when only one weight list is given. The port and
                // baud fields both carry the TCP port number.
                configurationInfo.selectedDevices = new List<SelectedDeviceInfo> {
                    new SelectedDeviceInfo { portInfo = new PortInfo { hardwareType = HardwareType.LanBus, hardwareTypeStr = "LanBus", ipAddressStr = "127.0.0.1",
                                                                       portStr = "127.0.0.1", comPort = standIns[0].TcpPort.ToString(), baudRateStr = standIns[0].TcpPort.ToString() } },
                    new SelectedDeviceInfo { portInfo = new PortInfo { hardwareType = HardwareType.ModBus, hardwareTypeStr = "ModBus", ipAddressStr = "127.0.0.1",
                                                                       portStr = "127.0.0.1", comPort = modbusPort.ToString(), baudRateStr = modbusPort.ToString() } } };
                // Indices into selectedDevices are one-based, with 0 for an unused channel. Two
                // weight lists give {1, 2, 0, 0} (channel 1 on LanBus, channel 2 on Modbus); one
                // gives {1, 0, 0, 0}, and no channel uses the Modbus entry.
                configurationInfo.channelDeviceIndex = new int[] { 1, standIns.Count > 1 ? 2 : 0, 0, 0 };
                configurationInfo.LoadRecentSelectedChannelsAtStartUp = true;
                field.SetValue(form, configurationInfo);
                // The timer handler is invoked directly, so the connection happens in this call.
                // The assert then expects exactly one ChannelHandler per StandIn.
                Call(form, "StartDeviceSelectorTimer_Tick", null, EventArgs.Empty);
                Assert.Equal(standIns.Count, Field<List<ChannelHandler>>(form, "m_Channels").Count);
                test(form);
            }
            finally
            {
                form.Close();
                form.Dispose();
                standIns.ForEach(s => s.Dispose());
                ConfigurationData.SetConfigurationData(settings);
            }
        }

        /// <summary>
        /// Sleeps 20 ms and pumps pending window messages until done is true or timeoutMs has
        /// passed. With the 10000 ms default that is about 500 passes at most. The final assert
        /// makes a timeout fail the test instead of returning as if done.
        /// </summary>
        static void Pump(Func<bool> done, int timeoutMs = 10000)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!done() && stopwatch.ElapsedMilliseconds < timeoutMs)
            {
                Thread.Sleep(20);
                Application.DoEvents();
            }
            Assert.True(done());
        }

        // Page length and number of pages as chosen in the combo boxes, e.g. 100 ms and 3 pages
        static void ChoosePages(MainForm form, int pageLength, int pages)
        {
            // Items are chosen by value, so the page length and page count are passed as the plain
            // numbers the boxes hold.
            Field<ComboBox>(form, "SampleTimeComboBox").SelectedItem = pageLength;
            Field<ComboBox>(form, "SamplesComboBox").SelectedItem = pages;
        }

        static void Record(MainForm form, int channel)
        {
            // Each channel's record button both starts and stops recording, and its text turns to
            // "Stop" while a record runs. The button array entry is the sender, which is how the
            // handler knows the channel.
            Call(form, "RecordChannelButton_Click", Field<Button[]>(form, "m_RecordChannelButtons")[channel], EventArgs.Empty);
        }

        static void WaitRecordEnded(MainForm form)
        {
            // Waits, for at most Pump's 10 s default, until the form clears its recording flag,
            // which happens when a record finishes or is stopped.
            Pump(() => !Field<bool>(form, "m_RecordingOngoing"));
        }

        static RecordedScopeData Recorded(MainForm form, int channel)
        {
            return Field<RecordedScopeData[]>(form, "m_RecordedScopeData")[channel];
        }

        static double[] ScopeData(MainForm form, int channel, string axis)
        {
            ScopeChannelData data = Field<Scope>(form, "ScopeControl").Channels[channel].Data;
            // X and Y are private double arrays inside the channel's plot data, read by field
            // name. For example, axis "Y" gives the plotted weights.
            return (double[])typeof(ScopeChannelData).GetField(axis, Private).GetValue(data);
        }

        [Fact]
        public void RecordedChannelHoldsTheWeightsForThePageLengthAndShowsThem()
        {
            WithChannels(form =>
            {
                // One page of 200 ms, so the record ends by itself once the page is full. Its
                // times start at 0 and its last sample falls between 180 and 200 ms.
                ChoosePages(form, 200, 1);
                Record(form, 0);
                Assert.True(Field<bool>(form, "m_RecordingOngoing"));
                Assert.Equal("Stop", Field<Button[]>(form, "m_RecordChannelButtons")[0].Text);
                WaitRecordEnded(form);

                RecordedScopeData recorded = Recorded(form, 0);
                // Every recorded value must be one of the four weights the StandIn cycles through.
                Assert.Subset(new HashSet<float> { 100, 200, 300, 400 }, new HashSet<float>(recorded.inputData));
                Assert.Equal(0, recorded.inputTime[0]);
                Assert.InRange(recorded.inputTime.Last(), 180, 200);
                Assert.Equal(recorded.inputData.Length, recorded.inputTime.Length);
                // The plotted trace is the record converted to double, on both axes and in the
                // same order.
                Assert.Equal(recorded.inputData.Select(d => (double)d), ScopeData(form, 0, "Y"));
                Assert.Equal(recorded.inputTime.Select(t => (double)t), ScopeData(form, 0, "X"));
                Assert.True(Field<Button[]>(form, "m_ClearChannelButtons")[0].Enabled);

                // Without C1 the channel is no longer shown; Clear deletes the record
                Field<CheckBox[]>(form, "m_ScopeEnabledCheckBoxes")[0].Checked = false;
                // Unchecking the channel's scope box empties the plotted series at once, but the
                // record stays until Clear is pressed.
                Assert.Empty(ScopeData(form, 0, "Y"));
                Call(form, "ClearChannelButton_Click", Field<Button[]>(form, "m_ClearChannelButtons")[0], EventArgs.Empty);
                Assert.Null(Recorded(form, 0).inputData);
            }, "100,200,300,400");
        }

        [Fact]
        public void RisingTriggerStartsTheRecordAtTheTriggerWeight()
        {
            WithChannels(form =>
            {
                // Rising trigger on a 100 ms page, with wait for reset. Recording starts at the
                // first upward crossing of 300, so the cycle 100..600 is kept from 300 on and
                // wraps back to 100 after 600.
                ChoosePages(form, 100, 1);
                Field<CheckBox>(form, "TriggerOnCheckBox").Checked = true;
                Field<ComboBox>(form, "TriggerModeComboBox").SelectedItem = "Rising";
                Field<CheckBox>(form, "WaitTriggerResetCheckBox").Checked = true;
                // Increments: 300.00 with the stand-in's two decimals
                Field<TextBox>(form, "TriggerWeightTextBox").Text = "30000";
                Record(form, 0);
                WaitRecordEnded(form);

                float[] data = Recorded(form, 0).inputData;
                Assert.Equal(300, data[0]);
                Assert.Equal(new float[] { 300, 400, 500, 600, 100 }, data.Take(5));
            }, "100,200,300,400,500,600");
        }

        /// <summary>
        /// The master trigger channel starts all recorded channels: channel 1, always above the
        /// trigger weight, keeps nothing until channel 2 passes it.
        /// </summary>
        [Fact]
        public void MasterTriggerChannelStartsAllChannels()
        {
            WithChannels(form =>
            {
                ChoosePages(form, 100, 1);
                Field<CheckBox[]>(form, "m_ScopeEnabledCheckBoxes")[0].Checked = true;
                Field<CheckBox[]>(form, "m_ScopeEnabledCheckBoxes")[1].Checked = true;
                Field<CheckBox>(form, "TriggerOnCheckBox").Checked = true;
                Field<CheckBox>(form, "WaitTriggerResetCheckBox").Checked = false;
                // 50000 means 500.00. Channel 1 always sends 600, so it is above the level from
                // the first sample, while channel 2 sends forty zeros and then 500.
                Field<TextBox>(form, "TriggerWeightTextBox").Text = "50000";
                Field<ComboBox>(form, "MasterTriggerComboBox").SelectedItem = "Channel 2";
                // Recording on all channels is started from one button, with channel 2 chosen as
                // master trigger and no wait for reset.
                Call(form, "StartRecordAllButton_Click", null, EventArgs.Empty);

                List<float>[] recordData = Field<List<float>[]>(form, "m_RecordData");
                bool[] triggered = Field<bool[]>(form, "m_ChannelTriggered");
                // Checked on every pump: until channel 2 has triggered, channel 1 must have
                // buffered nothing, even though its own weight is above the level.
                Pump(() => { Assert.True(triggered[1] || recordData[0].Count == 0); return triggered[1]; });
                WaitRecordEnded(form);
                Assert.Equal(500, Recorded(form, 1).inputData[0]);
                // Channel 1's stream never changes, so each of its recorded weights is 600.
                Assert.All(Recorded(form, 0).inputData, weight => Assert.Equal(600, weight));
            }, "600", string.Join(",", Enumerable.Repeat("0", 40)) + ",500");
        }

        [Fact]
        public void LongTimeRecordKeepsEveryNthSample()
        {
            WithChannels(form =>
            {
                // Long time record relabels the sample-time box as an interval and fills it with
                // intervals; index 1 is 0.2 s.
                Field<CheckBox>(form, "LongTimeRecordCheckBox").Checked = true;
                Assert.Equal("Sample Every:", Field<Label>(form, "SampleTimeLabel").Text);
                Assert.Equal("0.2 Sec", Field<ComboBox>(form, "SampleTimeComboBox").Items[1]);
                // Every 0.2 s of a module sending 50 values a second: every 10th value
                Field<ComboBox>(form, "SampleTimeComboBox").SelectedIndex = 1;
                Record(form, 0);
                // Long time samples go to their own array. Pump waits until at least five have
                // arrived, then the second Record press stops the record.
                RecordedScopeData[] longTime = Field<RecordedScopeData[]>(form, "m_LongTimeRecordedScopeData");
                Pump(() => longTime[0].inputData != null && longTime[0].inputData.Length >= 5);
                Record(form, 0);
                WaitRecordEnded(form);

                float[] data = longTime[0].inputData;
                float[] time = longTime[0].inputTime;
                Assert.True(data.Length >= 5);
                // 50 values a second over 0.2 s is every 10th value. With a 10-value cycle this
                // lands on the same position each time, so all kept samples are equal.
                Assert.Single(data.Distinct());
                for (int i = 1; i < time.Length; i++)
                {
                    // Consecutive kept samples are 200 ms apart, compared to 3 decimal places.
                    Assert.Equal(200, time[i] - time[i - 1], 3);
                }
                // A long time record leaves the normal record of the channel empty.
                Assert.Null(Recorded(form, 0).inputData);
            }, "1,2,3,4,5,6,7,8,9,10");
        }

        [Fact]
        public void NextAndPreviousMoveTheShownPage()
        {
            WithChannels(form =>
            {
                // Three pages of 100 ms. After the record the first page is shown, with X reaching
                // 100 to 120, Previous disabled and Next enabled.
                ChoosePages(form, 100, 3);
                Record(form, 0);
                WaitRecordEnded(form);
                Button previous = Field<Button>(form, "PreviousScreenButton");
                Button next = Field<Button>(form, "NextScreenButton");
                Assert.False(previous.Enabled);
                Assert.True(next.Enabled);
                Assert.InRange(ScopeData(form, 0, "X").Max(), 100, 120);

                // Two Next presses reach page index 2, where X starts at 200 to 220. Next is
                // disabled there and the track bar reads 2.
                Call(form, "NextScreenButton_Click", next, EventArgs.Empty);
                Call(form, "NextScreenButton_Click", next, EventArgs.Empty);
                Assert.InRange(ScopeData(form, 0, "X").Min(), 200, 220);
                Assert.False(next.Enabled);
                Assert.Equal(2, Field<TrackBar>(form, "ScreenTrackBar").Value);

                // One Previous press returns to the middle page, where both buttons are enabled
                // again.
                Call(form, "PreviousScreenButton_Click", previous, EventArgs.Empty);
                Assert.InRange(ScopeData(form, 0, "X").Min(), 100, 120);
                Assert.True(next.Enabled);
                Assert.True(previous.Enabled);
            }, "100,200,300,400");
        }

        [Fact]
        public void BadYMinMaxTextIsRefusedAndTheRangeKept()
        {
            // The settings snapshot is needed here too, because the Y limits are stored in the
            // static configuration.
            ConfigurationDataBuffer settings = ConfigurationData.GetConfigurationData();
            using (MainForm form = new MainForm())
            {
                try
                {
                    form.Show();
                    Scope scope = Field<Scope>(form, "ScopeControl");
                    TextBox yMin = Field<TextBox>(form, "YMinTextBox");
                    TextBox yMax = Field<TextBox>(form, "YMaxTextBox");
                    // Auto scale is turned off so that the typed limits apply to the axis.
                    Field<CheckBox>(form, "AutoScaleYCheckBox").Checked = false;
                    yMin.Text = "-5";
                    yMax.Text = "50";
                    // Enter in the Y Max box applies both boxes: -5 reaches the scope's axis
                    // minimum and 50 the stored yMax.
                    Call(form, "SettingsTextBox_KeyPress", yMax, new KeyPressEventArgs('\r'));
                    Assert.Equal(-5, scope.YAxis.Min.Value);
                    Assert.Equal(50, ConfigurationData.yMax);

                    // A non-numeric minimum and a minimum above the maximum are each refused the
                    // same way. One message is shown, both texts go back to -5 and 50, and the
                    // axis and stored minimum keep -5.
                    foreach (string[] bad in new[] { new[] { "abc", "50" }, new[] { "60", "50" } })
                    {
                        yMin.Text = bad[0];
                        yMax.Text = bad[1];
                        // The handler runs inside MessageBoxes.Close, whose result is compared
                        // with the list of message texts expected.
                        List<string> messages = MessageBoxes.Close(() => Call(form, "YMinMaxTextBox_Leave", yMin, EventArgs.Empty));
                        Assert.Equal(new List<string> { "Illegal Y Min / Y Max value!\r\nY Min must be a number below Y Max." }, messages);
                        Assert.Equal("-5", yMin.Text);
                        Assert.Equal("50", yMax.Text);
                        Assert.Equal(-5, scope.YAxis.Min.Value);
                        Assert.Equal(-5, ConfigurationData.yMin);
                    }
                    form.Close();
                }
                finally
                {
                    ConfigurationData.SetConfigurationData(settings);
                }
            }
        }

    }
}
