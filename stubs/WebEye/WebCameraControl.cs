// Stand-in for the WebEye web camera control (a camera is a device, and no registry here serves
// the package). Its cameras are the image files in the folder that the environment variable
// WEBCAMERA_IMAGES names, one camera a file; a camera that captures shows its picture.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WebEye.Controls.WinForms.WebCameraControl
{
    public class WebCameraId
    {
        internal string ImageFile;
    }

    public class WebCameraControl : UserControl
    {
        public WebCameraControl()
        {
            BackgroundImageLayout = ImageLayout.Zoom;
        }

        public bool IsCapturing { get; private set; }

        public IEnumerable<WebCameraId> GetVideoCaptureDevices()
        {
            string folder = Environment.GetEnvironmentVariable("WEBCAMERA_IMAGES");
            if (string.IsNullOrEmpty(folder))
            {
                return Enumerable.Empty<WebCameraId>();
            }
            return Directory.GetFiles(folder).OrderBy(f => f).Select(f => new WebCameraId { ImageFile = f }).ToList();
        }

        public void StartCapture(WebCameraId camera)
        {
            using (var image = Image.FromFile(camera.ImageFile))
            {
                BackgroundImage = new Bitmap(image);
            }
            IsCapturing = true;
        }

        public void StopCapture()
        {
            BackgroundImage = null;
            IsCapturing = false;
        }

        public Bitmap GetCurrentImage()
        {
            return new Bitmap(BackgroundImage);
        }
    }
}
