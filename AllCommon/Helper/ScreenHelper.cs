using System;
using System.Runtime.InteropServices;

namespace AllCommon.Helper
{
    /// <summary>
    /// 主显示器分辨率
    /// </summary>
    public static class ScreenHelper
    {
        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int DISP_CHANGE_SUCCESSFUL = 0;

        [DllImport("user32.dll")]
        private static extern bool EnumDisplaySettings(string deviceName, int modeNum, ref DEVMODE devMode);

        [DllImport("user32.dll")]
        private static extern int ChangeDisplaySettings(ref DEVMODE devMode, int flags);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private struct DEVMODE
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmDeviceName;
            public short dmSpecVersion;
            public short dmDriverVersion;
            public short dmSize;
            public short dmDriverExtra;
            public int dmFields;
            public int dmPositionX;
            public int dmPositionY;
            public int dmDisplayOrientation;
            public int dmDisplayFixedOutput;
            public short dmColor;
            public short dmDuplex;
            public short dmYResolution;
            public short dmTTOption;
            public short dmCollate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string dmFormName;
            public short dmLogPixels;
            public int dmBitsPerPel;
            public int dmPelsWidth;
            public int dmPelsHeight;
            public int dmDisplayFlags;
            public int dmDisplayFrequency;
        }

        /// <summary>
        /// 把主显示器的分辨率改为 width x height；失败时只记日志
        /// </summary>
        public static void ScreenChange(int width, int height)
        {
            try
            {
                DEVMODE dm = new DEVMODE();
                dm.dmSize = (short)Marshal.SizeOf(typeof(DEVMODE));
                if (!EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref dm))
                {
                    LogHelper.WriteLog(typeof(ScreenHelper), "读取显示设置失败");
                    return;
                }
                dm.dmPelsWidth = width;
                dm.dmPelsHeight = height;
                int result = ChangeDisplaySettings(ref dm, 0);
                if (result != DISP_CHANGE_SUCCESSFUL)
                {
                    LogHelper.WriteLog(typeof(ScreenHelper), "修改分辨率失败：" + result);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(ScreenHelper), "ScreenChange:" + ex.Message);
            }
        }
    }
}
