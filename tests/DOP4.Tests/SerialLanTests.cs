using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DOP4.Tests
{
    public class SerialLanTests
    {
        /// <summary>
        /// The link goes to the loopback address, and the TCP port number travels in comPort as a
        /// string.
        /// </summary>
        static PortInfo LanBus(int port)
        {
            return new PortInfo { hardwareType = HardwareType.LanBus, ipAddressStr = "127.0.0.1", comPort = port.ToString() };
        }

        /// <summary>
        /// Asserting DeviceCreated here makes a test stop at the first device that cannot be
        /// created, rather than going on with a null device.
        /// </summary>
        static Device Create(DeviceManager manager, PortInfo portInfo)
        {
            Device device;
            Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(portInfo, out device));
            return device;
        }

        [Fact]
        public void LanBusDeviceIsIdentifiedReadWrittenAndStreams()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device = Create(manager, LanBus(standIn.TcpPort));
                string value;

                Assert.Equal("1410", device.GetDeviceId());
                Assert.Equal("DAD141", device.GetDeviceName());
                Assert.Equal("2", device.GetDecimalPoint());
                Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("FL", "3"));
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("FL", out value));
                Assert.Equal("3", value);

                List<float> weights = new List<float>();
                // The callback can run on another thread, so weights is locked both here and
                // wherever the test reads it.
                device.SetChannelCallback(0, (d, data, time) => { lock (weights) weights.AddRange(data); }, null, null);
                Assert.Equal(DeviceResult.Ok, device.GetDeviceInterface().StartAutoSend("SN", 0, 0, device.GetSamplesPrSecond()));
                // Polls at most 50 times at 100 ms, about five seconds, and stops early once 8
                // samples are in; the assertion below needs only 4.
                for (int i = 0; i < 50 && weights.Count < 8; i++)
                    Thread.Sleep(100);
                device.StopAuto();

                lock (weights)
                {
                    Assert.True(weights.Count >= 4);
                    // Subset only checks that every received weight is one of these four values,
                    // not that all four arrived.
                    Assert.Subset(new HashSet<float> { 100, 200, 300, 400 }, new HashSet<float>(weights));
                    // Clearing here means the wait after reopening counts only samples streamed by
                    // the reopened link.
                    weights.Clear();
                }

                // Closed and opened again, the link streams again.
                IDeviceInterface link = device.GetDeviceInterface();
                Assert.Equal(DeviceResult.Ok, link.ClosePort());
                Assert.Equal(DeviceResult.Ok, link.OpenPort());
                Assert.Equal(DeviceResult.Ok, link.StartAutoSend("SN", 0, 0, device.GetSamplesPrSecond()));
                for (int i = 0; i < 50 && weights.Count < 4; i++)
                    Thread.Sleep(100);
                device.StopAuto();
                lock (weights)
                    Assert.NotEmpty(weights);
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void ComPortDeviceOnAPtyIsIdentifiedReadAndOpenedAgain()
        {
            using (StandIn standIn = new StandIn(serial: true))
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                PortInfo portInfo = new PortInfo { hardwareType = HardwareType.ComPort, comPort = standIn.ProgramPath, comBaudRate = 9600 };
                Device device = Create(manager, portInfo);
                string value;

                Assert.Equal("DAD141", device.GetDeviceName());
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("GG", out value));
                // The value read is parsed as a float and must be one of the weights the streaming
                // test also accepts.
                Assert.Contains(float.Parse(value), new float[] { 100, 200, 300, 400 });
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));

                // Closed and opened again, the port receives the reply to its first command.
                device = Create(manager, portInfo);
                Assert.Equal("DAD141", device.GetDeviceName());
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void UnreachablePortErrReplyAndClosedLinkGiveTheirResults()
        {
            using (StandIn standIn = new StandIn())
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device;
                // FreePort gives a port with no listener, so opening fails with PortOpenError and
                // the out device is left null.
                Assert.Equal(DeviceResult.PortOpenError, manager.CreateDevice(LanBus(StandIn.FreePort()), out device));
                Assert.Null(device);

                device = Create(manager, LanBus(standIn.TcpPort));
                // The two writes give different results: CZ gets an error reply and yields
                // WriteBadCmdERR, while XX yields CommandNotFound.
                Assert.Equal(DeviceResult.WriteBadCmdERR, device.WriteCommandValue("CZ", "1"));
                Assert.Equal(DeviceResult.CommandNotFound, device.WriteCommandValue("XX", "1"));

                // The module closes the link: its receive thread reports the loss and ends.
                Thread receiveThread = Members.Field<Thread>(device.GetDeviceInterface(), "LanBusRxThread");
                standIn.Dispose();
                // The error box is modal, so MessageBoxes.Close collects and closes it. DoEvents
                // lets the timer tick and the box appear.
                List<string> messages = MessageBoxes.Close(() =>
                {
                    for (int i = 0; i < 50 && receiveThread.IsAlive; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                });
                // Only the start of the box text is checked.
                Assert.Contains(messages, m => m.StartsWith("Ethernet error!"));
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }
    }
}
