using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using AllCommon;
using Client.Scanning;
using WebEye.Controls.WinForms.WebCameraControl;
using Xunit;
using ZXing;

namespace Client.Tests
{
    public class ScanningTests : IDisposable
    {
        private readonly TcpListener _classroom = Helpers.Classroom();

        public ScanningTests()
        {
            DomainHelper.ServerIp = null;
        }

        public void Dispose()
        {
            _classroom.Stop();
            Environment.SetEnvironmentVariable("WEBCAMERA_IMAGES", null);
        }

        /// <summary>
        /// Opens the join window as the program does, runs script once it shows, and returns how it closed.
        /// </summary>
        private static DialogResult Join(Action<ScanningForm> script)
        {
            var form = new ScanningForm();
            ExceptionDispatchInfo failure = null;
            form.Shown += (s, e) =>
            {
                try
                {
                    script(form);
                }
                catch (Exception ex)
                {
                    failure = ExceptionDispatchInfo.Capture(ex);
                }
                form.Close();
            };
            DialogResult result = form.ShowDialog();
            failure?.Throw();
            return result;
        }

        private static void Cameras(params Bitmap[] pictures)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            for (int i = 0; i < pictures.Length; i++)
            {
                pictures[i].Save(Path.Combine(folder, i + ".png"));
            }
            Environment.SetEnvironmentVariable("WEBCAMERA_IMAGES", folder);
        }

        private static Bitmap Picture(Color color)
        {
            var picture = new Bitmap(40, 30);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(color);
            }
            return picture;
        }

        [Fact]
        public void JoinsByTypingTheAddress()
        {
            DialogResult result = Join(form =>
            {
                Helpers.Find<Button>(form, "扫码进入").PerformClick();
                Assert.NotNull(Helpers.Find<Label>(form, "未检测到摄像头，请手动输入教室地址"));
                Button join = Helpers.Find<Button>(form, "进入教室");
                join.PerformClick();
                Assert.NotNull(Helpers.Find<Label>(form, "请输入教室地址"));

                Helpers.Find<TextBox>(form).Text = "127.0.0.2";
                join.PerformClick();
                Assert.True(form.Visible);
                Assert.Null(DomainHelper.ServerIp);

                Helpers.Find<TextBox>(form).Text = "127.0.0.1";
                join.PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("127.0.0.1", DomainHelper.ServerIp);
        }

        [Fact]
        public void JoinsByScanningTheCode()
        {
            Cameras(new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = { Width = 300, Height = 300 } }.Write("127.0.0.1"));
            DialogResult result = Join(form =>
            {
                Helpers.Find<Button>(form, "扫码进入").PerformClick();
                Helpers.Pump(() => !form.Visible);
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("127.0.0.1", DomainHelper.ServerIp);
        }

        [Fact]
        public void SwitchesCameras()
        {
            Cameras(Picture(Color.Red), Picture(Color.Blue));
            Join(form =>
            {
                Helpers.Find<Button>(form, "扫码进入").PerformClick();
                WebCameraControl camera = Helpers.Find<WebCameraControl>(form);
                Color shown = camera.GetCurrentImage().GetPixel(1, 1);
                typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.Controls.Find("picFrmControl", true)[0], new object[] { EventArgs.Empty });
                Assert.NotEqual(shown, camera.GetCurrentImage().GetPixel(1, 1));
            });
        }
    }
}
