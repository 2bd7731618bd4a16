// Stand-in for the PCAN-USB adapter's library (Peak.Can.Basic), which is not to be had here:
// only the types and members that DOP4 calls, written from its callers.
// Instead of a CAN bus, each channel is a TCP connection to 127.0.0.1 (stubs/DeviceStandIn
// started with --can PORT). PCAN_USBBUS1 connects to the port named by the environment variable
// DOP4_PCAN_PORT (7000 when unset), PCAN_USBBUS2 to the next port, and so on. A frame on the
// connection is 13 bytes both ways: the 11-bit ID as 4 bytes little-endian, LEN, 8 data bytes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace Peak.Can.Basic
{
    public enum TPCANBaudrate
    {
        PCAN_BAUD_1M,
        PCAN_BAUD_500K,
        PCAN_BAUD_250K,
        PCAN_BAUD_125K,
        PCAN_BAUD_100K,
        PCAN_BAUD_50K,
        PCAN_BAUD_20K,
        PCAN_BAUD_10K
    }

    public enum TPCANMessageType : byte
    {
        PCAN_MESSAGE_STANDARD
    }

    [Flags]
    public enum TPCANStatus : uint
    {
        PCAN_ERROR_OK = 0,
        PCAN_ERROR_QRCVEMPTY = 0x20,
        PCAN_ERROR_ILLOPERATION = 0x8000
    }

    public enum TPCANParameter : byte
    {
        PCAN_RECEIVE_EVENT = 3
    }

    public struct TPCANMsg
    {
        public uint ID;
        public TPCANMessageType MSGTYPE;
        public byte LEN;
        public byte[] DATA;
    }

    /// <summary>
    /// Receive time of a frame.
    /// </summary>
    public struct TPCANTimestamp
    {
        public uint millis;
        public ushort micros;
    }

    public static class PCANBasic
    {
        private const byte m_FirstUsbBus = 0x51;        // PCAN_USBBUS1
        private const int m_DefaultPort = 7000;
        private const int m_FrameLength = 13;

        /// <summary>
        /// One initialized channel: its connection, the frames received and not yet read, and the
        /// event to signal when frames arrive.
        /// </summary>
        private class Channel
        {
            public TcpClient Client;
            public NetworkStream Stream;
            public Queue<TPCANMsg> Frames = new Queue<TPCANMsg>();
            public Queue<TPCANTimestamp> Times = new Queue<TPCANTimestamp>();
            public Stopwatch Clock = Stopwatch.StartNew();
            public EventWaitHandle ReceiveEvent;
        }

        private static Dictionary<byte, Channel> m_Channels = new Dictionary<byte, Channel>();

        public static TPCANStatus Initialize(byte channel, TPCANBaudrate baudrate)
        {
            lock (m_Channels)
            {
                if (m_Channels.ContainsKey(channel) || channel < m_FirstUsbBus)
                    return TPCANStatus.PCAN_ERROR_ILLOPERATION;

                int port;
                if (!int.TryParse(Environment.GetEnvironmentVariable("DOP4_PCAN_PORT"), out port))
                    port = m_DefaultPort;
                Channel ch = new Channel();
                try
                {
                    ch.Client = new TcpClient();
                    ch.Client.NoDelay = true;
                    ch.Client.Connect(IPAddress.Loopback, port + channel - m_FirstUsbBus);
                    ch.Stream = ch.Client.GetStream();
                }
                catch (SocketException)
                {
                    ch.Client.Close();
                    return TPCANStatus.PCAN_ERROR_ILLOPERATION;
                }
                m_Channels[channel] = ch;

                Thread receiveThread = new Thread(() => ReceiveFrames(ch));
                receiveThread.IsBackground = true;
                receiveThread.Start();
                return TPCANStatus.PCAN_ERROR_OK;
            }
        }

        public static TPCANStatus Uninitialize(byte channel)
        {
            Channel ch;
            lock (m_Channels)
            {
                if (!m_Channels.TryGetValue(channel, out ch))
                    return TPCANStatus.PCAN_ERROR_ILLOPERATION;
                m_Channels.Remove(channel);
            }
            lock (ch)
                ch.ReceiveEvent = null;
            ch.Client.Close();
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Write(byte channel, ref TPCANMsg msg)
        {
            Channel ch = GetChannel(channel);
            if (ch == null || msg.LEN > 8)
                return TPCANStatus.PCAN_ERROR_ILLOPERATION;

            byte[] frame = new byte[m_FrameLength];
            BitConverter.GetBytes(msg.ID).CopyTo(frame, 0);
            frame[4] = msg.LEN;
            Array.Copy(msg.DATA, 0, frame, 5, msg.LEN);
            try
            {
                lock (ch.Stream)
                    ch.Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                return TPCANStatus.PCAN_ERROR_ILLOPERATION;
            }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        public static TPCANStatus Read(byte channel, out TPCANMsg msg, out TPCANTimestamp timestamp)
        {
            msg = new TPCANMsg();
            msg.DATA = new byte[8];
            timestamp = new TPCANTimestamp();

            Channel ch = GetChannel(channel);
            if (ch == null)
                return TPCANStatus.PCAN_ERROR_ILLOPERATION;
            lock (ch)
            {
                if (ch.Frames.Count == 0)
                    return TPCANStatus.PCAN_ERROR_QRCVEMPTY;
                msg = ch.Frames.Dequeue();
                timestamp = ch.Times.Dequeue();
            }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        /// <summary>
        /// PCAN_RECEIVE_EVENT: buffer holds the handle of an event the caller waits on, as the
        /// driver takes it; 0 removes it. The event is set whenever frames arrive, and at once when
        /// some are already waiting.
        /// </summary>
        public static TPCANStatus SetValue(byte channel, TPCANParameter parameter, ref UInt64 buffer, UInt32 bufferLength)
        {
            Channel ch = GetChannel(channel);
            if (ch == null || parameter != TPCANParameter.PCAN_RECEIVE_EVENT || bufferLength != sizeof(UInt64))
                return TPCANStatus.PCAN_ERROR_ILLOPERATION;

            EventWaitHandle receiveEvent = null;
            if (buffer != 0)
            {
                // Set on the caller's own handle, as the driver does; the handle stays the caller's.
                receiveEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
                SafeWaitHandle ownHandle = receiveEvent.SafeWaitHandle;
                receiveEvent.SafeWaitHandle = new SafeWaitHandle(new IntPtr((long)buffer), false);
                ownHandle.Dispose();
            }
            lock (ch)
            {
                ch.ReceiveEvent = receiveEvent;
                if (receiveEvent != null && ch.Frames.Count > 0)
                    receiveEvent.Set();
            }
            return TPCANStatus.PCAN_ERROR_OK;
        }

        private static Channel GetChannel(byte channel)
        {
            lock (m_Channels)
            {
                Channel ch;
                return m_Channels.TryGetValue(channel, out ch) ? ch : null;
            }
        }

        // Queues each frame with its receive time until the connection closes.
        private static void ReceiveFrames(Channel ch)
        {
            byte[] frame = new byte[m_FrameLength];
            try
            {
                while (true)
                {
                    for (int count = 0, n; count < m_FrameLength; count += n)
                    {
                        n = ch.Stream.Read(frame, count, m_FrameLength - count);
                        if (n == 0)
                            return;
                    }

                    TPCANMsg msg = new TPCANMsg();
                    msg.ID = BitConverter.ToUInt32(frame, 0) & 0x7FF;
                    msg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
                    msg.LEN = Math.Min(frame[4], (byte)8);
                    msg.DATA = new byte[8];
                    Array.Copy(frame, 5, msg.DATA, 0, msg.LEN);

                    long micros = ch.Clock.ElapsedTicks * 1000000 / Stopwatch.Frequency;
                    TPCANTimestamp timestamp = new TPCANTimestamp();
                    timestamp.millis = (uint)(micros / 1000);
                    timestamp.micros = (ushort)(micros % 1000);

                    lock (ch)
                    {
                        ch.Frames.Enqueue(msg);
                        ch.Times.Enqueue(timestamp);
                        if (ch.ReceiveEvent != null)
                            ch.ReceiveEvent.Set();
                    }
                }
            }
            catch (Exception)
            {
                // The connection was closed by Uninitialize or by the other side.
            }
        }
    }
}
