using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace DOP4.Tests
{
    /// <summary>
    /// Modbus TCP, Modbus RTU and ProfiBus through DeviceManager with the device stand-in; the serial
    /// links on socat pty pairs of their own.
    /// </summary>
    public class ModbusTests
    {
        /// <summary>
        /// The values the streamed and read weights must come from.
        /// </summary>
        static readonly HashSet<float> m_Weights = new HashSet<float> { 100, 200, 300, 400 };

        sealed class PtyPair : IDisposable
        {
            /// <summary>
            /// Unique paths in the temp directory for the two symlinks socat creates, so parallel
            /// pairs do not collide.
            /// </summary>
            public readonly string DevicePath = Path.Combine(Path.GetTempPath(), "dop4-dev-" + Guid.NewGuid().ToString("N"));
            public readonly string ProgramPath = Path.Combine(Path.GetTempPath(), "dop4-app-" + Guid.NewGuid().ToString("N"));
            readonly Process m_Socat;

            public PtyPair()
            {
                m_Socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + DevicePath + " pty,raw,echo=0,link=" + ProgramPath) { UseShellExecute = false });
                // Waits up to 50 × 100 ms for both links to appear before they are used; if they
                // do not appear, the constructor returns anyway.
                for (int i = 0; i < 50 && !(File.Exists(DevicePath) && File.Exists(ProgramPath)); i++)
                    Thread.Sleep(100);
            }

            public void Dispose()
            {
                // Kill is skipped when socat has already exited.
                if (!m_Socat.HasExited)
                    m_Socat.Kill();
            }
        }

        static PortInfo Serial(HardwareType type, string path)
        {
            // 19200 baud and unit address 1 for both serial protocols.
            return new PortInfo { hardwareType = type, comPort = path, comBaudRate = 19200, subAddress = 1 };
        }

        // Created, identified, a value written and read back, net weights streamed to the channel callback
        static void CreateReadWriteStream(PortInfo portInfo)
        {
            using (MainForm form = new MainForm())
            {
                DeviceManager manager = new DeviceManager(form);
                Device device;
                string value;
                Assert.Equal(DeviceResult.DeviceCreated, manager.CreateDevice(portInfo, out device));

                Assert.Equal("DAD141", device.GetDeviceName());
                Assert.Equal(130, device.GetDeviceVersionInt());
                Assert.Equal("2", device.GetDecimalPoint());
                Assert.Equal(DeviceResult.Ok, device.WriteCommandValue("FL", "3"));
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("FL", out value));
                Assert.Equal("3", value);
                Assert.Equal(DeviceResult.Ok, device.ReadCommandValue("GG", out value));
                // GG reads a live weight, so any value of the stream is accepted.
                Assert.Contains(float.Parse(value), m_Weights);

                List<float> weights = new List<float>();
                // The callback runs off the test thread, so the list is locked both while it is
                // filled and while it is checked.
                device.SetChannelCallback(0, null, (d, data, time, stat) => { lock (weights) weights.AddRange(data); }, null);
                // Auto-send is started on the interface with the port's unit address; the values
                // arrive through the channel 0 callback set above.
                Assert.Equal(DeviceResult.Ok, device.GetDeviceInterface().StartAutoSend("SN", 0, (byte)portInfo.subAddress, 0));
                // Waits up to about 5 s for eight values but asserts only four, so a slow link
                // still passes.
                for (int i = 0; i < 50 && weights.Count < 8; i++)
                    Thread.Sleep(100);
                device.StopAuto();

                lock (weights)
                {
                    Assert.True(weights.Count >= 4);
                    // Every received value must be one of the expected weights; a corrupt or
                    // wrongly scaled value fails here.
                    Assert.Subset(m_Weights, new HashSet<float>(weights));
                }
                Assert.Equal(DeviceResult.DeviceRemoved, manager.RemoveDevice(device));
            }
        }

        [Fact]
        public void ModbusTcpDeviceIsReadWrittenAndStreams()
        {
            int port = StandIn.FreePort();
            using (new StandIn(extraArgs: "--modbus " + port))
                CreateReadWriteStream(new PortInfo { hardwareType = HardwareType.ModBus, ipAddressStr = "127.0.0.1", comPort = port.ToString() });
        }

        [Fact]
        public void ModbusRtuDeviceIsReadWrittenAndStreams()
        {
            using (PtyPair pty = new PtyPair())
            using (new StandIn(extraArgs: "--modbus-rtu " + pty.DevicePath))
                CreateReadWriteStream(Serial(HardwareType.ModBusRtu, pty.ProgramPath));
        }

        [Fact]
        public void ProfiBusDeviceIsReadWrittenAndStreams()
        {
            using (PtyPair pty = new PtyPair())
            using (new StandIn(extraArgs: "--profibus " + pty.DevicePath))
                CreateReadWriteStream(Serial(HardwareType.ProfiBus, pty.ProgramPath));
        }

        [Fact]
        public void ExceptionReplyBadFrameAndTimeoutGiveTheirResults()
        {
            int port = StandIn.FreePort();
            using (new StandIn(extraArgs: "--modbus " + port))
            using (PtyPair silent = new PtyPair())
            {
                ModBusInterface tcp = new ModBusInterface(new PortInfo { hardwareType = HardwareType.ModBus, ipAddressStr = "127.0.0.1", comPort = port.ToString() });
                int value;
                Assert.Equal(DeviceResult.Ok, tcp.OpenPort());
                // Reading an unknown register must give a read error rather than a value or a
                // timeout.
                Assert.Equal(DeviceResult.DeviceReadError, tcp.ReadCommand(0x5000, 2, 0, 0, out value));
                Assert.Equal(DeviceResult.Ok, tcp.WriteCommand(0x1018, 2, 0, 0, 7));
                Assert.Equal(DeviceResult.Ok, tcp.ReadCommand(0x1018, 2, 0, 0, out value));
                Assert.Equal(7, value);
                tcp.ClosePort();

                // Function 0x83 is read holding registers (0x03) with the high bit set, which
                // Modbus uses for an exception reply, here with exception code 2.
                Assert.True(ModBusInterface.CreateModbusFrame(new byte[] { 0, 0, 0, 0, 0, 3, 1, 0x83, 2 }).error);
                // The length field announces 9 bytes but only 4 follow it, and the byte count of 4
                // is followed by a single byte, so the frame is marked as an error.
                Assert.True(ModBusInterface.CreateModbusFrame(new byte[] { 0, 0, 0, 0, 0, 9, 1, 3, 4, 0 }).error);

                // A pty pair with nothing on the device side, so every request goes unanswered.
                ModBusInterface rtu = new ModBusInterface(Serial(HardwareType.ModBusRtu, silent.ProgramPath));
                Assert.Equal(DeviceResult.Ok, rtu.OpenPort());
                Assert.Equal(DeviceResult.DeviceTimeout, rtu.ReadCommand(0x3000, 2, 0, 1, out value));
                Assert.Equal(DeviceResult.NoDevice, rtu.TestPort(0, 1, 200));
            }
        }

        [Fact]
        public void DetectModbusIPsFindsTheStandIn()
        {
            int port = StandIn.FreePort();
            using (new StandIn(extraArgs: "--modbus " + port))
            {
                // The detector is not reachable by type from the tests, so it is looked up by name
                // in the interface's assembly and constructed with the port to scan.
                Type detectType = typeof(ModBusInterface).Assembly.GetType("DOP4.DetectModbusIPs");
                object detect = Activator.CreateInstance(detectType, port);
                Thread.Sleep(500);
                string[] addresses = (string[])detectType.GetMethod("GetIpAddressesAndClose").Invoke(detect, null);
                Assert.Contains("127.0.0.1", addresses);
            }
        }
    }
}
