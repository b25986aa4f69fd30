using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading.Tasks;
using System.Windows.Forms;
using AllCommon;
using Client.Controller;
using Model;
using Model.Eume;
using Xunit;

namespace Client.Tests
{
    public class ViewTests
    {
        [Fact]
        public void ViewsTheClassroomsDesktopUntilTheSessionEnds()
        {
            // The controller starts the viewer from Application.StartupPath, which is the test host's folder here.
            string viewerFile = Path.Combine(Application.StartupPath, "RdpClientView.exe");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RdpClientView.exe"), viewerFile, true);
            TcpListener classroom = Helpers.Classroom();
            var session = new TcpListener(IPAddress.Loopback, 0);
            session.Start();
            DomainHelper.ServerIp = "127.0.0.1";
            var controller = new RdpClientController();
            Task viewing = Task.Run(() => controller.start());
            try
            {
                using (TcpClient server = classroom.AcceptTcpClient())
                {
                    NetworkStream ns = server.GetStream();
                    ns.ReadTimeout = 10000;
                    var bf = new BinaryFormatter();
                    Assert.Equal(MessageType.ScreenDeskTopMessage, ((MessageBase)bf.Deserialize(ns)).Type);
                    bf.Serialize(ns, session.LocalEndpoint.ToString());
                    bf.Serialize(ns, Screen.PrimaryScreen.Bounds.Width + ":" + Screen.PrimaryScreen.Bounds.Height);

                    Task<TcpClient> viewer = session.AcceptTcpClientAsync();
                    Assert.True(viewer.Wait(10000));
                    Assert.False(viewing.Wait(500));
                    viewer.Result.Close();
                    Assert.True(viewing.Wait(10000));
                    Assert.Equal(0, ns.Read(new byte[1], 0, 1));
                }
            }
            finally
            {
                classroom.Stop();
                session.Stop();
                File.Delete(viewerFile);
            }
        }

        [Theory]
        [InlineData(-1, 1, false)]
        [InlineData(0, -1, false)]
        [InlineData(0, 0, true)]
        [InlineData(1, -1, true)]
        public void SwitchesTheResolutionOnlyForASmallerServerScreen(int widthChange, int heightChange, bool original)
        {
            var controller = new RdpClientController();
            var screen = Screen.PrimaryScreen.Bounds.Size;
            typeof(RdpClientController).GetProperty("serverScreenSize", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(controller, (screen.Width + widthChange) + ":" + (screen.Height + heightChange));
            Assert.Equal(original, typeof(RdpClientController).GetField("isScreenOriginal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(controller));
        }
    }
}
