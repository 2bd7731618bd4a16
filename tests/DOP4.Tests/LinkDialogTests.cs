using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Peak.Can.Basic;
using Xunit;
using static DOP4.Tests.Members;

namespace DOP4.Tests
{
    /// <summary>
    /// The link dialogs on the device stand-in: the terminals, import/export of settings and
    /// firmware, and the average stream. Their buttons' handlers are called directly, with file
    /// names in place of the file dialogs.
    /// </summary>
    public class LinkDialogTests
    {
        static Device CreateLanBus(DeviceManager manager, StandIn standIn)
        {
            Device device;
            PortInfo portInfo = new PortInfo { hardwareType = HardwareType.LanBus, ipAddressStr = "127.0.0.1", comPort = standIn.TcpPort.ToString() };
            Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(portInfo, out device));
            return device;
        }

        /// <summary>
        /// Returns the result instead of asserting it, so callers can pass the receive box's text
        /// as the failure message. It tries up to 250 times, about 5 s.
        /// </summary>
        static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 250 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        // ':', count, address, type 00, data, checksum (two's complement of the byte sum)
        static string Record(int address, params byte[] data)
        {
            // Header of count, address high byte, address low byte and record type 0, followed by
            // the data. For example, one data byte 0x10 at address 0 gives 01 00 00 00 10.
            byte[] bytes = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, 0 }.Concat(data).ToArray();
            // Negating the byte sum makes all bytes including the checksum add up to 0 modulo 256.
            // In the example the sum is 0x11, so the checksum is 0xEF and the record is
            // ":0100000010EF".
            byte checksum = (byte)(-bytes.Sum(b => b));
            return ":" + BitConverter.ToString(bytes).Replace("-", "") + checksum.ToString("X2");
        }

        static string[] Image()
        {
            // Three data records of four bytes at consecutive addresses, then the end record, then
            // a line after it that sending must not reach.
            return new string[] { Record(0x0100, 0x21, 0x46, 0x01, 0x36), Record(0x0104, 0x01, 0x21, 0x47, 0x01),
                                  Record(0x0108, 0x36, 0x00, 0x7E, 0xFE), ImageEndString.ImageEnd, "text after the end record" };
        }

        [Fact]
        public void TerminalShowsTheReplyToATypedCommandAndASoftButton()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = CreateLanBus(manager, standIn);
                // The TCP link is used through the same interface type as a COM port, so the COM
                // terminal takes it.
                TerminalWindowCOM terminal = new TerminalWindowCOM((ComPortInterface)device.GetDeviceInterface(), device);
                terminal.Show();
                TextBox receive = Field<TextBox>(terminal, "ReceiveTextBox");

                Field<TextBox>(terminal, "CommandTextBox").Text = "IV";
                Call(terminal, "SendButton_Click", null, EventArgs.Empty);
                // The reply comes back asynchronously, so the test pumps messages until it
                // appears.
                Assert.True(WaitFor(() => receive.Text.Contains("IV130")), receive.Text);

                // The seventh soft button is expected to carry the ID command; the text check
                // keeps the test from clicking a different button if the layout changes.
                Button idButton = Field<Button[]>(terminal, "m_SoftButtons")[6];
                Assert.Equal("ID", idButton.Text);
                Call(terminal, "SoftButton_Click", idButton, EventArgs.Empty);
                Assert.True(WaitFor(() => receive.Text.Contains("ID1410")), receive.Text);

                terminal.Close();
                terminal.Dispose();
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void CanTerminalReadsAndWritesThroughTheCanIndexTable()
        {
            int canPort = StandIn.FreePort();
            Environment.SetEnvironmentVariable("DOP4_PCAN_PORT", canPort.ToString());
            using (StandIn standIn = new StandIn("100,200,300,400", "--can " + canPort + " --node 5 --canindex " +
                                                 Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tables", "CanIndexInfo.txt")))
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device;
                PortInfo portInfo = new PortInfo { hardwareType = HardwareType.CanOpen, pCAN_UsbBusPort = PCAN_UsbBusPort.PCAN_USBBUS1,
                                                   pCANBaudrate = TPCANBaudrate.PCAN_BAUD_250K, address = 5, subAddress = 1 };
                Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(portInfo, out device));
                TerminalWindowCAN terminal = new TerminalWindowCAN((CanOpenInterface)device.GetDeviceInterface(), device);
                terminal.Show();
                TextBox command = Field<TextBox>(terminal, "CommandTextBox");
                TextBox receive = Field<TextBox>(terminal, "ReceiveTextBox");

                // Each send completes before its handler returns, since no wait follows, so the
                // four replies are already in the box when the lines are read.
                foreach (string typed in new string[] { "FL 7", "FL", "GG", "XX" })
                {
                    command.Text = typed;
                    Call(terminal, "SendButton_Click", null, EventArgs.Empty);
                }
                string[] lines = receive.Lines;
                // The replies are checked on the odd lines in command order: the write gives OK,
                // the read of FL gives 7 in decimal and hex, GG gives one of the streamed weights,
                // and the unknown XX gives ERR.
                Assert.Equal("OK", lines[1]);
                Assert.Equal("FL 7 (00000007h)", lines[3]);
                Assert.Contains(lines[5], new string[] { "GG 100", "GG 200", "GG 300", "GG 400" });
                Assert.Equal("ERR", lines[7]);

                terminal.Close();
                terminal.Dispose();
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void ExportedSettingsImportedBackRestoreAChangedValue()
        {
            // GetTempFileName creates the empty file that the export then fills.
            string file = Path.GetTempFileName();
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = CreateLanBus(manager, standIn);
                GetPutImage dialog = new GetPutImage((ComPortInterface)device.GetDeviceInterface(), device);
                dialog.Show();
                string value;

                // The settings list starts with FL at 0, the value the exported file will hold.
                Assert.Contains("FL  FilterValue = 0", Field<CheckedListBox>(dialog, "SettingsListBox").Items.Cast<string>());
                Call(dialog, "ExportSettings", file);
                // FL is changed after the export, so only a working import can bring it back to 0.
                Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("FL", "5"));
                Call(dialog, "ImportSettings", file);

                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("FL", out value));
                Assert.Equal("0", value);
                Assert.EndsWith("settings imported", Field<Label>(dialog, "StatusLabel").Text);

                dialog.Close();
                dialog.Dispose();
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
            File.Delete(file);
        }

        [Fact]
        public void AnImageIsSentToItsEndRecord()
        {
            string file = Path.GetTempFileName();
            // The whole image, including the line after the end record, goes into the file that
            // PutImage reads.
            File.WriteAllLines(file, Image());
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = CreateLanBus(manager, standIn);
                GetPutImage dialog = new GetPutImage((ComPortInterface)device.GetDeviceInterface(), device);
                dialog.Show();

                Call(dialog, "PutImage", file);
                // Four records are the three data records and the end record; the trailing text
                // line is not counted.
                Assert.Equal("Image of 4 records sent to ID 1410 version 130", Field<Label>(dialog, "StatusLabel").Text);
                // The progress bar moves one step per record sent.
                Assert.Equal(4, Field<ProgressBar>(dialog, "ImageProgressBar").Value);

                dialog.Close();
                dialog.Dispose();
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
            File.Delete(file);
        }

        [Fact]
        public void ABrokenImageRecordIsRefused()
        {
            string file = Path.GetTempFileName();
            string[] image = Image();
            // The checksum's two hex digits of the second record are replaced with "00", which the
            // device side then refuses.
            image[1] = image[1].Substring(0, image[1].Length - 2) + "00";
            File.WriteAllLines(file, image);
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = CreateLanBus(manager, standIn);
                GetPutImage dialog = new GetPutImage((ComPortInterface)device.GetDeviceInterface(), device);
                dialog.Show();

                Call(dialog, "PutImage", file);
                // Records are numbered from 1 in the status; the progress stays at 1 because
                // sending stops at the refused record.
                Assert.Equal("Record 2 of the image refused", Field<Label>(dialog, "StatusLabel").Text);
                Assert.Equal(1, Field<ProgressBar>(dialog, "ImageProgressBar").Value);

                dialog.Close();
                dialog.Dispose();
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
            File.Delete(file);
        }

        [Fact]
        public void AveragesShowUntilTheNinesEndThem()
        {
            foreach (string weights in new string[] { "100,200,300,400", "100,2000000" })
            {
                using (StandIn standIn = new StandIn(weights))
                using (MainForm form = new MainForm())
                {
                    DeviceManager manager = new DeviceManager(form);
                    Device device = CreateLanBus(manager, standIn);
                    SendAverageDialog dialog = new SendAverageDialog((ComPortInterface)device.GetDeviceInterface(), device);
                    dialog.Show();
                    Label average = Field<Label>(dialog, "AverageLabel");
                    Button startButton = Field<Button>(dialog, "StartButton");

                    Call(dialog, "StartButton_Click", null, EventArgs.Empty);
                    if (weights == "100,200,300,400")
                    {
                        ListBox averages = Field<ListBox>(dialog, "AverageListBox");
                        // At least two averages must arrive, showing the dialog keeps streaming
                        // rather than reading a single value.
                        Assert.True(WaitFor(() => averages.Items.Count >= 2));
                        // Every listed average and the label show 250.00 with a sign; Start stays
                        // disabled while the stream runs.
                        Assert.All(averages.Items.Cast<string>(), item => Assert.Equal("+250.00", item));
                        Assert.Equal("+250.00", average.Text);
                        Assert.False(startButton.Enabled);
                    }
                    else
                    {
                        // With this stream the dialog stops by itself, shows "No average" and
                        // enables Start again.
                        Assert.True(WaitFor(() => average.Text == "No average"));
                        Assert.True(startButton.Enabled);
                    }

                    dialog.Close();
                    dialog.Dispose();
                    Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
                }
            }
        }
    }
}
