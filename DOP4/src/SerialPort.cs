using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DOP4
{
    /// <summary>
    /// Serial port of ComPortInterface over System.IO.Ports.SerialPort. A read thread hands each
    /// chunk received to ReceivedEvent (Mono raises no DataReceived); line errors and a failing
    /// read go to ErrorEvent.
    /// </summary>
    public class SerialPort
    {
        private const int m_ReadTimeOut = 100;              // ms, lets the read thread see Close

        private System.IO.Ports.SerialPort m_Port;
        private volatile Stream m_Stream;                   // the port's stream or the device file, null when closed
        private Thread m_ReadThread;

        public event SerialReceivedEventHandler ReceivedEvent;
        public event SerialErrorEventHandler ErrorEvent;


        /****************************************************************************************/
        public SerialPort()
        {
            m_Port = new System.IO.Ports.SerialPort();
            m_Port.ReadTimeout = m_ReadTimeOut;
            m_Port.ErrorReceived += Port_ErrorReceived;
        }

        public string PortName  { get { return m_Port.PortName; }  set { m_Port.PortName = value; } }
        public int BaudRate     { get { return m_Port.BaudRate; }  set { m_Port.BaudRate = value; } }
        public bool DtrEnable   { get { return m_Port.DtrEnable; } set { m_Port.DtrEnable = value; } }
        public bool RtsEnable   { get { return m_Port.RtsEnable; } set { m_Port.RtsEnable = value; } }
        public bool IsOpen      { get { return m_Stream != null; } }


        /****************************************************************************************/
        public void Open()
        {
            try
            {
                m_Port.Open();
                m_Stream = m_Port.BaseStream;
            }
            catch (IOException) when (File.Exists(m_Port.PortName))
            {
                // Mono opens no pseudo terminal (its DTR ioctl fails there): the device file is used as it is
                m_Stream = new FileStream(m_Port.PortName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            // Taking a FileStream's handle drops its buffer: done here, before any write, not beside one
            int file = (m_Stream is FileStream) ? (int)((FileStream)m_Stream).SafeFileHandle.DangerousGetHandle() : -1;
            m_ReadThread = new Thread(() => ReadThread(file));
            m_ReadThread.IsBackground = true;
            m_ReadThread.Start();
        }

        public void Close()
        {
            Stream stream = m_Stream;
            m_Stream = null;                                // ends the read thread
            if (m_Port.IsOpen)
            {
                m_ReadThread.Join();
                m_Port.Close();
            }
            else if (stream != null)
            {
                // The read thread waits for the device file's bytes no longer than m_ReadTimeOut
                // (Readable) and reads no more once it sees the change
                stream.Close();
            }
            m_ReadThread = null;
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Write(bytes, 0, bytes.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            m_Stream.Write(buffer, offset, count);
            m_Stream.Flush();
        }


        /****************************************************************************************/
        private void ReadThread(int file)
        {
            Stream stream = m_Stream;
            byte[] buffer = new byte[2048];

            while (stream == m_Stream)
            {
                try
                {
                    if (file >= 0 && (!Readable(file) || stream != m_Stream))
                        continue;
                    int count = stream.Read(buffer, 0, buffer.Length);
                    if (count > 0 && stream == m_Stream)
                    {
                        byte[] received = new byte[count];
                        Array.Copy(buffer, received, count);

                        SerialReceivedEventHandler receivedEvent = ReceivedEvent;
                        if (receivedEvent != null)
                            receivedEvent(this, received, new SerialReceivedEventArgs(SerialReceived.Chars));
                    }
                }
                catch (TimeoutException)
                { }
                catch (Exception ex)
                {
                    // The port is gone (e.g. unplugged): report once and end the thread
                    if (stream == m_Stream)
                    {
                        SerialErrorEventHandler errorEvent = ErrorEvent;
                        if (errorEvent != null)
                            errorEvent(this, new SerialErrorEventArgs(ex));
                    }
                    return;
                }
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short REvents;
        }

        [DllImport("libc")]
        private static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);

        // A device file has no read timeout: this waits for its bytes as long as the port's
        // ReadTimeout. A closed file counts as readable, so its read fails; an interrupted
        // poll (-1) does not, so the thread polls again.
        private static bool Readable(int file)
        {
            PollFd[] fds = { new PollFd { Fd = file, Events = 1 } };     // POLLIN
            return poll(fds, 1, m_ReadTimeOut) > 0;
        }

        // SerialError and CommErrorFlags share their bit values
        private void Port_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            SerialErrorEventHandler errorEvent = ErrorEvent;
            if (errorEvent != null)
                errorEvent(this, new SerialErrorEventArgs((CommErrorFlags)e.EventType));
        }
    }
}
