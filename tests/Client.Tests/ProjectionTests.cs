using System;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using AllCommon;
using Client.Common.Windows;
using Client.Controller;
using Model;
using Model.Eume;
using Xunit;

namespace Client.Tests
{
    public class ProjectionTests
    {
        [Fact]
        public void ProjectsThisScreenToTheClassroom()
        {
            TcpListener classroom = Helpers.Classroom();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            DomainHelper.ServerIp = "127.0.0.1";
            var projection = new ScreenProjectionNew();
            projection.Start();
            using (TcpClient server = classroom.AcceptTcpClient())
            {
                classroom.Stop();
                NetworkStream ns = server.GetStream();
                ns.ReadTimeout = 10000;
                var bf = new BinaryFormatter();
                Assert.Equal(MessageType.ScreenProjectionNewMessage, ((MessageBase)bf.Deserialize(ns)).Type);
                string[] session = ((string)bf.Deserialize(ns)).Split(':');
                Size screen = Screen.PrimaryScreen.Bounds.Size;
                Assert.Equal(screen.Width + ":" + screen.Height, bf.Deserialize(ns));

                var viewer = new TcpClient(session[0], int.Parse(session[1]));
                ScreenProjection window = null;
                Helpers.Pump(() => (window = Application.OpenForms.OfType<ScreenProjection>().FirstOrDefault(f => f.Visible)) != null);
                Button state = Helpers.Find<Button>(window);
                state.PerformClick();
                Assert.False((bool)bf.Deserialize(ns));
                state.PerformClick();
                Assert.True((bool)bf.Deserialize(ns));

                FrmPrompt prompt = null;
                var closePrompt = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
                closePrompt.Tick += (s, e) => (prompt = Application.OpenForms.OfType<FrmPrompt>().FirstOrDefault())?.Close();
                viewer.Close();
                Helpers.Pump(() => prompt != null);
                closePrompt.Dispose();

                projection.rdp_server_disconnection(null, EventArgs.Empty);
                Assert.True(window.IsDisposed);
                Assert.Throws<SocketException>(() => new TcpClient(session[0], int.Parse(session[1])));
            }
        }
    }
}
