/*
 * Starts DeviceStandIn.exe under mono for one test, on a loopback TCP port picked by FreePort,
 * and, when serial is true, first links two pseudo-terminals with socat so the process can also be
 * reached over a serial path. The constructor starts socat, waits for both links, then starts the
 * process and polls the TCP port until it accepts a connection. Dispose kills whichever of the two
 * processes is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DOP4.Tests
{
    /// <summary>
    /// Runs DeviceStandIn as a process on free loopback ports, and a socat pty pair when a test
    /// needs a serial path. Stopped on Dispose.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Picked once per instance; the same number is passed to the process with --tcp and used
        /// for the readiness poll.
        /// </summary>
        public readonly int TcpPort = FreePort();
        /// <summary>
        /// DevicePath is the pty end handed to the process with --serial, and ProgramPath is the
        /// other end for the code under test. The "N" format gives 32 hex digits with no dashes, so
        /// each instance gets its own link names.
        /// </summary>
        public readonly string DevicePath = Path.Combine(Path.GetTempPath(), "dop4-dev-" + Guid.NewGuid().ToString("N"));
        public readonly string ProgramPath = Path.Combine(Path.GetTempPath(), "dop4-app-" + Guid.NewGuid().ToString("N"));
        private Process m_StandIn;
        private Process m_Socat;

        public StandIn(string weights = "100,200,300,400", string extraArgs = "", bool serial = false)
        {
            // With the defaults this gives "--tcp <port> --weights 100,200,300,400 " followed by
            // extraArgs.
            string args = "--tcp " + TcpPort + " --weights " + weights + " " + extraArgs;
            if (serial)
            {
                // raw,echo=0 passes bytes unchanged and without echo; link= makes socat create
                // symlinks at the two paths.
                m_Socat = Start("socat", "pty,raw,echo=0,link=" + DevicePath + " pty,raw,echo=0,link=" + ProgramPath);
                // Waits at most 50 × 100 ms = 5 s for both links; if they never appear the loop
                // just ends and startup goes on.
                for (int i = 0; i < 50 && !(File.Exists(DevicePath) && File.Exists(ProgramPath)); i++)
                    Thread.Sleep(100);
                args += " --serial " + DevicePath;
            }
            // DeviceStandIn.exe is looked for in the folder of the test assembly.
            m_StandIn = Start("mono", Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "DeviceStandIn.exe") + " " + args);
            // Up to 100 tries 100 ms apart, about 10 s; a connect that succeeds means the process
            // is listening, and the client is closed at once.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", TcpPort).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // Reached only when none of the tries could connect.
            throw new TimeoutException("DeviceStandIn did not start");
        }

        /// <summary>
        /// Binding to port 0 lets the OS choose an unused port; the listener is stopped so the
        /// process can bind that port itself.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static Process Start(string file, string args)
        {
            // No shell is used and output is not redirected, so the child writes to the test's own
            // console.
            return Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = false });
        }

        public void Dispose()
        {
            // m_Socat is null when serial was false, and processes that already exited are skipped
            // rather than killed.
            foreach (Process process in new[] { m_StandIn, m_Socat })
            {
                if (process != null && !process.HasExited)
                    process.Kill();
            }
        }
    }
}
