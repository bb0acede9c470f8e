/*
 * Locates the stub server's executable by climbing from the test assembly's folder until a
 * stubs/SuperCenterServer directory appears, then starts it under mono with a port chosen by
 * FreePort. The constructor blocks until a TCP connect to that port succeeds, so Url can be used
 * as soon as construction returns. Dispose kills the process if it is still running and waits for
 * it to end.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SuperCenter.Tests
{
    /// <summary>
    /// Starts the SuperCenterServer stand-in on a free loopback port and ends it on Dispose. Url is
    /// the centre's address to pass as the url argument (DataLayer.getInstance, new DataLayer2).
    /// Use it as IClassFixture&lt;ServerFixture&gt;: each test class gets a fresh copy of the seed data.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// The launched server, shared by the constructor, WaitForPort and Dispose; WaitForPort
        /// stops polling early once it has exited.
        /// </summary>
        private readonly Process _process;

        public string Url { get; }

        public ServerFixture()
        {
            // tests/bin/<Configuration>/net48/SuperCenter.Tests.dll -> stubs/SuperCenterServer/bin/<Configuration>/net48
            DirectoryInfo output = new FileInfo(new Uri(typeof(ServerFixture).Assembly.CodeBase).LocalPath).Directory;
            DirectoryInfo root = output;
            // Climbs one parent at a time, so the stubs folder is found however deep the test
            // output sits below the common root.
            while (root != null && !Directory.Exists(Path.Combine(root.FullName, "stubs", "SuperCenterServer")))
            {
                root = root.Parent;
            }
            if (root == null)
            {
                throw new DirectoryNotFoundException("stubs/SuperCenterServer above " + output.FullName);
            }
            // output.Parent.Name supplies the configuration folder and output.Name the framework
            // folder, so the server is taken from the same build flavour as the tests.
            string exe = Path.Combine(root.FullName, "stubs", "SuperCenterServer", "bin", output.Parent.Name, output.Name, "SuperCenterServer.exe");

            int port = FreePort();
            Url = "http://127.0.0.1:" + port;
            // The exe path is quoted so spaces in it survive, and the port is the only argument;
            // the working directory is the exe's folder, so relative paths the server opens
            // resolve there.
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Path.GetDirectoryName(exe),
            });
            WaitForPort(port);
        }

        public static int FreePort()
        {
            // Binding to port 0 lets the OS pick an unused loopback port, which is read back from
            // the endpoint before the listener is stopped.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void WaitForPort(int port)
        {
            // Tries to connect every 200 ms for at most 60 seconds and gives up at once if the
            // server process has ended.
            for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !_process.HasExited; Thread.Sleep(200))
            {
                try
                {
                    // A completed connect means the server is listening; a refused connect throws
                    // SocketException, which the empty catch turns into another try.
                    using (new TcpClient("127.0.0.1", port))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                }
            }
            throw new InvalidOperationException("SuperCenterServer did not answer on port " + port);
        }

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                _process.Kill();
            }
            // Waits even after Kill so the process has fully ended before its handle is released.
            _process.WaitForExit();
            _process.Dispose();
        }
    }
}
