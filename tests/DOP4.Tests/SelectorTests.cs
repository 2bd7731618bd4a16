/*
 * Checks how MainForm connects channels and shows their live weights against StandIn devices whose
 * gross weights are expected as 100.00 to 400.00. ConnectAtStartUp writes the chosen ports into
 * the form's ConfigurationInfo and runs the start-up selector tick. Watch pumps the message loop
 * while sampling a weight box, and AssertChanging requires the samples to be known weights that
 * actually change. The tests cover net and gross display, a second module on a shared link, the
 * selector dialog with its choice restored by a new form from a temporary config folder, and a
 * failed connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    /// <summary>
    /// The device selector and the channels' live weights through MainForm with the device stand-in.
    /// </summary>
    public class SelectorTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Gross weight texts as shown with two decimals.
        /// </summary>
        static readonly HashSet<string> m_Gross = new HashSet<string> { "100.00", "200.00", "300.00", "400.00" };

        /// <summary>
        /// The port number goes into both comPort and baudRateStr. subAddress is what tells two
        /// modules at the same IP address apart.
        /// </summary>
        static PortInfo LanBus(int port, int subAddress)
        {
            return new PortInfo { hardwareType = HardwareType.LanBus, hardwareTypeStr = "LanBus", ipAddressStr = "127.0.0.1", portStr = "127.0.0.1",
                                  comPort = port.ToString(), baudRateStr = port.ToString(), subAddress = subAddress };
        }

        // The configuration keeps these channels, connected at start-up as StartDeviceSelectorTimer does it
        static void ConnectAtStartUp(MainForm form, params PortInfo[] channels)
        {
            FieldInfo field = typeof(MainForm).GetField("m_ConfigurationInfo", Private);
            ConfigurationInfo configurationInfo = (ConfigurationInfo)field.GetValue(form);
            configurationInfo.selectedDevices = channels.Select(p => new SelectedDeviceInfo { portInfo = p }).ToList();
            // Device indices are one-based, with 0 for an unused channel. One port gives {1, 0, 0,
            // 0}; two give {1, 2, 0, 0}.
            configurationInfo.channelDeviceIndex = new int[] { channels.Length > 0 ? 1 : 0, channels.Length > 1 ? 2 : 0, 0, 0 };
            // Both LoadRecent flags are set so the tick uses the stored devices and channels.
            configurationInfo.LoadRecentSelectedDevicesAtStartUp = true;
            configurationInfo.LoadRecentSelectedChannelsAtStartUp = true;
            field.SetValue(form, configurationInfo);
            Call(form, "StartDeviceSelectorTimer_Tick", null, EventArgs.Empty);
        }

        // The texts a box shows for 2.5 s after half a second in which earlier values pass, the
        // form's messages pumped meanwhile
        static HashSet<string> Watch(TextBox textBox)
        {
            HashSet<string> texts = new HashSet<string>();
            // 60 passes of 50 ms make 3 s. The first 10 passes only pump, and the remaining 50
            // each add the box's current text.
            for (int i = 0; i < 60; i++)
            {
                Thread.Sleep(50);
                Application.DoEvents();
                if (i >= 10)
                    texts.Add(textBox.Text);
            }
            return texts;
        }

        static void AssertChanging(HashSet<string> expected, HashSet<string> texts)
        {
            // Every text seen must be an expected weight, and more than one distinct text must
            // appear. A display frozen on a valid value therefore fails.
            Assert.Subset(expected, texts);
            Assert.True(texts.Count > 1);
        }

        static TextBox WeightBox(MainForm form, int channel)
        {
            return Field<TextBox[]>(form, "m_WeightChannelTextBoxes")[channel];
        }

        static TextBox WeightTypeBox(MainForm form, int channel)
        {
            return Field<TextBox[]>(form, "m_WeightTypeChannelTextBoxes")[channel];
        }


        [Fact]
        public void ChannelShowsStreamedNetAndGrossWeight()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                form.Show();
                ConnectAtStartUp(form, LanBus(standIn.TcpPort, 0));
                List<ChannelHandler> channels = Field<List<ChannelHandler>>(form, "m_Channels");
                Assert.Single(channels);
                // The weight box's Tag holds the channel's handler.
                Assert.Same(channels[0], WeightBox(form, 0).Tag);
                // A tare of 50 makes net and gross differ
                form.StartStopStream(channels[0], StartStop.Stop);
                // Writing SP with 50 must return Ok. Net then reads 50 below each gross value, so
                // 100 shows 50.00 and 400 shows 350.00.
                Assert.Equal(DeviceResult.Ok, channels[0].ChannelDevice().WriteCommandValue("SP", "50"));

                Field<RadioButton>(form, "NettoRadioButton").Checked = true;
                AssertChanging(new HashSet<string> { "50.00", "150.00", "250.00", "350.00" }, Watch(WeightBox(form, 0)));
                Assert.Equal("Net Weight", WeightTypeBox(form, 0).Text);

                Field<RadioButton>(form, "GrossRadioButton").Checked = true;
                AssertChanging(m_Gross, Watch(WeightBox(form, 0)));
                Assert.Equal("Gross Weight", WeightTypeBox(form, 0).Text);
                form.Close();
            }
        }

        [Fact]
        public void TwoModulesOnOneLinkArePolledWhileOnlyOneStreams()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                form.Show();
                Field<RadioButton>(form, "GrossRadioButton").Checked = true;
                ConnectAtStartUp(form, LanBus(standIn.TcpPort, 0), LanBus(standIn.TcpPort, 1));
                Assert.Equal(2, Field<List<ChannelHandler>>(form, "m_Channels").Count);
                // With streaming on, the second module on the link shows "Stopped" for the whole
                // watch.
                Assert.Equal(new HashSet<string> { "Stopped" }, Watch(WeightBox(form, 1)));

                // With streaming off, both modules are read, and both boxes cycle through the
                // gross weights.
                Field<CheckBox>(form, "StreamCheckBox").Checked = false;
                AssertChanging(m_Gross, Watch(WeightBox(form, 0)));
                AssertChanging(m_Gross, Watch(WeightBox(form, 1)));
                form.Close();
            }
        }

        [Fact]
        public void SelectorDialogConnectsTheChannelAndTheChoiceComesBackAfterARestart()
        {
            // A unique folder under the temp path is set as XDG_CONFIG_HOME, so the saved
            // configuration is written to and read from it for this test only. The old value is
            // restored and the folder deleted in finally.
            string config = Path.Combine(Path.GetTempPath(), "dop4-config-" + Guid.NewGuid().ToString("N"));
            string oldConfig = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // The nested Config folder is created in advance under the new config home.
            Directory.CreateDirectory(Path.Combine(config, "Quadevan & Zaltero", "DOP 4L", "Config"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                using (StandIn standIn = new StandIn())
                {
                    using (MainForm form = new MainForm())
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 })
                    {
                        form.Show();
                        // The selector opens at start; the user sets channel 2 and presses OK
                        string defaultAddress = null;
                        // The dialog is filled in by this forms timer while the tick call is still
                        // showing it. Each tick returns until the dialog is open, then stops the
                        // timer. It sets channel 2 to LanBus at the StandIn's address and port,
                        // keeps the recent-channels choice and presses OK.
                        timer.Tick += (s, e) =>
                        {
                            DeviceSelector selector = Application.OpenForms.OfType<DeviceSelector>().FirstOrDefault();
                            if (selector == null)
                                return;
                            timer.Stop();
                            Field<ComboBox[]>(selector, "m_LinkComboBoxes")[1].SelectedItem = "LanBus";
                            // The port box's text is saved before it is overwritten, so the
                            // default address can be checked after the dialog closes.
                            defaultAddress = Field<ComboBox[]>(selector, "m_PortComboBoxes")[1].Text;
                            Field<ComboBox[]>(selector, "m_PortComboBoxes")[1].Text = "127.0.0.1";
                            Field<ComboBox[]>(selector, "m_BaudComboBoxes")[1].Text = standIn.TcpPort.ToString();
                            Field<CheckBox>(selector, "LoadRecentChannelsCheckBox").Checked = true;
                            Field<Button>(selector, "OkButton").PerformClick();
                        };
                        timer.Start();
                        Call(form, "StartDeviceSelectorTimer_Tick", null, EventArgs.Empty);
                        Assert.Equal("192.168.0.100", defaultAddress);
                        Assert.Equal("Channel 2: DAD141", Field<GroupBox[]>(form, "m_ChannelGroupBoxes")[1].Text);
                        form.Close();
                    }

                    // A second, fresh form reads the saved choice. It must have exactly one
                    // channel, with zero-based number 1, and that channel's box must cycle the
                    // gross weights.
                    using (MainForm form = new MainForm())
                    {
                        form.Show();
                        Call(form, "StartDeviceSelectorTimer_Tick", null, EventArgs.Empty);
                        Assert.Equal(1, Field<List<ChannelHandler>>(form, "m_Channels").Single().ZeroIndexedChannelNumber());
                        AssertChanging(m_Gross, Watch(WeightBox(form, 1)));
                        form.Close();
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfig);
                Directory.Delete(config, true);
            }
        }

        [Fact]
        public void SelectionThatCannotConnectIsReportedAndLeavesNoChannel()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // FreePort gives a port with no StandIn listening, so the connection fails. The
                // message box is caught, and afterwards no channel remains and the first weight
                // box has no Tag.
                List<string> messages = MessageBoxes.Close(() => ConnectAtStartUp(form, LanBus(StandIn.FreePort(), 0)));
                Assert.Equal(new List<string> { "Connection to IP address 127.0.0.1 failed!" }, messages);
                Assert.Empty(Field<List<ChannelHandler>>(form, "m_Channels"));
                Assert.Null(WeightBox(form, 0).Tag);
                form.Close();
            }
        }
    }
}
