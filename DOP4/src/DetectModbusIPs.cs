/*
 * Finds Modbus servers on the local IPv4 networks by UDP broadcast. Construction runs
 * InitDetectModBusIps at once. It collects the adapters that have an IPv4 address and mask, opens
 * a broadcast-enabled UDP socket, starts a receive thread, and sends one Modbus request to each
 * adapter's broadcast address on the configured port. The receive thread adds the sender address
 * of each valid reply to a shared list until Close stops it. GetIpAddressesAndClose or Close must
 * therefore be called to end the thread and release the socket.
 */
namespace DOP4
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Threading;

    /// <summary>
    /// Enthält alle IPs (IP-Addressen) als string von gefundenen Modbus Servern.
    /// Wird mitgegeben von - GetIpAddressesAndClose -> muss zum Abschluss aufgerufen werden
    /// </summary>
    internal class DetectModbusIPs
    {
        private List<ModbusNetworkConn> NetList;
        private Socket s;
        private bool Run;
        private Thread th;
        /// <summary>
        /// Filled on the receive thread under a lock on itself; a device that answers more than
        /// once appears more than once.
        /// </summary>
        private List<string> m_IpAddressStrList;
        /// <summary>
        /// Never set in the shown code, so waiting on it serves only as a timed pause.
        /// </summary>
        private AutoResetEvent m_DummyWaiter;
        /// <summary>
        /// Replaced by the constructor argument before any socket is used.
        /// </summary>
        private int m_ModbusPort = 502;

        /// <summary>
        /// The scan starts inside the constructor, so replies can arrive before it returns.
        /// </summary>
        public DetectModbusIPs(int port)
        {
            m_ModbusPort = port;
            m_IpAddressStrList = new List<string>();
            this.InitDetectModBusIps(); 
        }

        public void InitDetectModBusIps()
        {
            this.Run = false;
            int id = 1;

            this.NetList = new List<ModbusNetworkConn>();
            this.m_DummyWaiter = new AutoResetEvent(false);
            this.th = new Thread(new ThreadStart(this.ReadThreadBc));

            NetworkInterface[] nets = NetworkInterface.GetAllNetworkInterfaces();

            foreach (NetworkInterface netif in nets)
            {
                try
                {
                    ModbusNetworkConn n = new ModbusNetworkConn(netif);
                    // Adapters without an IPv4 address or mask give no broadcast address and are
                    // left out; adapters whose properties throw are skipped by the empty catch.
                    if ((n.address != null) && (n.IPv4Mask != null))
                    {
                        this.NetList.Add(n);
                    }
                }
                catch
                {
                }
            }

            this.s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            this.s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            // The 300 ms timeout makes a waiting ReceiveFrom return with an exception, so the loop
            // rechecks Run at least that often.
            this.s.ReceiveTimeout = 300;
            this.Run = true;
            th.Start();

            try
            {
                foreach (ModbusNetworkConn net in NetList)
                {
                    // Request ids start at 1 and rise by one per adapter.
                    ModbusFrame mf = ModBusInterface.CreateModBusRequest(id++, -1, 0x3000, (short)2);
                    Byte[] output = mf.ToByteArray();

                    IPAddress dest = net.BroadCastAddr;
                    IPEndPoint ep = new IPEndPoint(dest, this.m_ModbusPort);
                    this.s.SendTo(output, ep);
                }
            }
            catch
            {
                // Stops the already started receive thread and frees the socket before the send
                // error goes on to the caller.
                this.Close();
                throw;
            }
        }

        public string[] GetIpAddressesAndClose()
        {
            // Close joins the receive thread first, so the list is no longer written while it is
            // copied.
            this.Close();
            return this.m_IpAddressStrList.ToArray();
        }

        public void Close()
        {
            this.Run = false;
            // Disposing the socket also breaks off a receive in progress; its exception is
            // swallowed and the loop then sees Run as false.
            this.s.Dispose();

            // Pauses 50 ms, then Join blocks until the receive loop has ended.
            this.m_DummyWaiter.WaitOne(50);
            this.th.Join();            
            this.th = null;
        }

        private void ReadThreadBc()
        {
            // ReceiveFrom overwrites this endpoint with each datagram's sender.
            EndPoint ep = new IPEndPoint(IPAddress.Any, this.m_ModbusPort);
            Byte[] buffer = new Byte[2048];

            // Run is set before the thread starts, so Close called early is never overwritten.
            this.m_DummyWaiter.WaitOne(10);
            while (this.Run)
            {           
                // Timeouts, errors from the closed socket and frame parsing errors are all
                // swallowed, so the loop ends only through Run.
                try
                {
                    int length = this.s.ReceiveFrom(buffer, ref ep);
                    // Only non-empty datagrams sent from the Modbus port are parsed; all others
                    // are dropped.
                    if (length > 0 && (((IPEndPoint)ep).Port == this.m_ModbusPort))
                    {
                        // The parser gets a copy sized to this datagram, since the 2048-byte
                        // buffer is reused for the next receive.
                        Byte[] monBuffer = new Byte[length];
                        Array.Copy(buffer, monBuffer, length);
                        ModbusFrame mon = ModBusInterface.CreateModbusFrame(monBuffer);
                        // Only frames the parser accepts without error count as a server.
                        if (!mon.error)
                        {
                            lock (this.m_IpAddressStrList)
                            {
                                this.m_IpAddressStrList.Add(((IPEndPoint)(ep)).Address.ToString());
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }

    /// <summary>
    /// Reads the IPv4 address and mask of one adapter and derives its directed broadcast address
    /// from them.
    /// </summary>
    public class ModbusNetworkConn
    {
        /// <summary>
        /// NetworkAdapter
        /// </summary>
        NetworkInterface adapter;

        /// <summary>
        /// IPv4-Mask für den Adapter
        /// </summary>
        public System.Net.IPAddress IPv4Mask;

        /// <summary>
        /// eigene IPv4-Addresse
        /// </summary>
        public System.Net.IPAddress address;


        /// <summary>
        /// Erstellt den Broadcast mit Hilfe der Addresse und der Maske
        /// </summary>
        public System.Net.IPAddress BroadCastAddr
        {
            get
            {
                Byte[] addrBytes = this.address.GetAddressBytes();
                Byte[] newaddrBytes = new Byte[addrBytes.Length];
                Byte[] maskBytes = this.IPv4Mask.GetAddressBytes();

                for (int i = 0; i < addrBytes.Length; i++)
                {
                    newaddrBytes[i] = (Byte)(addrBytes[i] & maskBytes[i]);
                    newaddrBytes[i] = (Byte)(addrBytes[i] | ~maskBytes[i]);
                }

                return new System.Net.IPAddress(newaddrBytes);
            }
        }

        /// <summary>
        /// Ermittelt die IP-Addresse und die Subnetmask aus einem NetworkAdapter
        /// </summary>
        /// <param name="Adapter">Adapter</param>
        public ModbusNetworkConn(NetworkInterface Adapter)
        {
            this.adapter = Adapter;
            IPInterfaceProperties ipProps = this.adapter.GetIPProperties();
            // When an adapter lists several IPv4 addresses the last one is kept; address stays
            // null if there is none.
            foreach (UnicastIPAddressInformation nip in ipProps.UnicastAddresses)
            {
                if (nip.Address.AddressFamily == AddressFamily.InterNetwork)
                {
                    this.address = nip.Address;
                    if (nip.IPv4Mask != null)
                    {
                        this.IPv4Mask = nip.IPv4Mask;
                    }
                }
            }
        }
    }
}
