using System.Drawing;

namespace Client.Properties
{
    /// <summary>
    /// 界面图片，嵌入在 Client.exe 中
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap 摄像头切换 => Load("摄像头切换");

        internal static Bitmap 窗口关闭按钮 => Load("窗口关闭按钮");

        internal static Bitmap homepage_背景 => Load("homepage_背景");

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Client.Properties." + name + ".png"));
        }
    }
}
