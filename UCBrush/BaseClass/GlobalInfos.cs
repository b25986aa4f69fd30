/*
 * Holds shared path and screen helpers: the classroom record folder under the startup directory,
 * the primary screen size, and the desktop DPI read from the current user's registry.
 * ClassroomRecordPath creates its folder on every read, and the toolbar's save handler builds
 * image paths from it.
 */
using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace UCBrush.BaseClass
{
    public class GlobalInfos
    {
        /// <summary>
        /// 当前程序文件夹
        /// </summary>
        public static string ExePath = System.Windows.Forms.Application.StartupPath;
        /// <summary>
        /// 课堂记录文件夹
        /// </summary>
        private static string ClassroomRecord = "ClassroomRecord";

        /// <summary>
        /// 上课记录文件目录
        /// </summary>
        public static string ClassroomRecordPath
        {
            get
            {
                var folderPath = Path.Combine(ExePath, ClassroomRecord);
                try
                {
                    // Creation failures are swallowed, so the path is returned even when the
                    // folder does not exist and callers must cope with that.
                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath);
                    }
                }
                catch (Exception)
                {

                }
                return folderPath;
            }
        }

        public static Size ReviseScreenSize
        {
            get
            {

                float logpiex = getLogPiex();
                float ratio = 96 / logpiex;

                //获取屏幕尺寸
                double screenWidth = System.Windows.SystemParameters.PrimaryScreenWidth;
                double screenHeight = System.Windows.SystemParameters.PrimaryScreenHeight;

                // WPF reports the primary screen in device-independent units, and the casts
                // truncate fractions, so 1366.4 becomes 1366.
                return new Size()
                {
                    Width = (int)screenWidth,
                    Height = (int)screenHeight,
                };
            }
        }

      
        /// <summary>
        /// 获取Dpi
        /// </summary>
        /// <returns></returns>
        public static float getLogPiex()
        {
            // Falls back to 96 when the key or the LogPixels value is missing; a value that is not
            // numeric makes float.Parse throw to the caller.
            float defaut = 96;
            RegistryKey r = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop");
            if (r != null)
            {
                object o = r.GetValue(@"LogPixels");
                if (o != null)
                {
                    defaut = float.Parse(o.ToString());
                }
                // The key is closed only on the path where it was opened.
                r.Close();
            }
            return defaut;
        }
    }
}
