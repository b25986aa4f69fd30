using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Model.Conifg;
using Xunit;

// The tests share the classroom's port, the platform's port and LoginController's one instance.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
    static class Helpers
    {
        /// <summary>
        /// The classroom server's place: a listener on 127.0.0.1 at Contract.Main_Port.
        /// </summary>
        public static TcpListener Classroom()
        {
            var listener = new TcpListener(IPAddress.Loopback, Contract.Main_Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// Runs this thread's window messages until done() holds, for 10 seconds at most.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// The first visible control of type T under root, with that text when one is given.
        /// </summary>
        public static T Find<T>(System.Windows.Forms.Control root, string text = null) where T : System.Windows.Forms.Control
        {
            foreach (System.Windows.Forms.Control control in root.Controls)
            {
                if (control is T found && found.Visible && (text == null || found.Text == text))
                {
                    return found;
                }
                found = Find<T>(control, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The platform stand-in, on the port of this project's App.config, for as long as it is not disposed.
    /// </summary>
    sealed class Platform : IDisposable
    {
        private readonly Process _process = Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlatformServer.exe"), "8732") { UseShellExecute = false, RedirectStandardOutput = true });

        public Platform()
        {
            _process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
        }
    }
}
