using System;
using System.Threading;
using System.Windows.Forms;
using AllCommon;
using Client.Common;
using Client.Controller;
using Client.Scanning;

namespace Client
{
    static class Program
    {
        /// <summary>
        /// Client.exe project|view [账号 密码]：登录平台，加入教室，然后投屏（project）或观看教室的桌面（view）
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            LoginController login = LoginController.Instance;
            UserInfoConfig user = args.Length >= 3
                ? new UserInfoConfig { username = args[1], password = args[2], isRememberpassword = true }
                : login.ReadUserInfoConfig();
            if (args.Length == 0 || (args[0] != "project" && args[0] != "view") || user == null || !user.isRememberpassword)
            {
                Console.WriteLine("用法：Client.exe project|view [账号 密码]（不给账号密码时用上次记住的）");
                return 2;
            }

            //1.登录
            if (login.auth_logined(user.username) == 1)
            {
                Console.WriteLine("账号 " + user.username + " 已在别处登录");
            }
            string erroeMsg = string.Empty;
            if (!login.auth_login(user.username, user.password, ref erroeMsg))
            {
                Console.WriteLine(erroeMsg);
                login.ClearUserInfo();
                return 1;
            }
            login.SaveUserInfo(user.username, user.password, true);
            Console.WriteLine("已登录：" + login.app_user.name + "（" + login.app_user.account + "）");

            //2.账号在别处登录或按 Ctrl+C 时结束程序；观看时先结束观看
            var ui = new WindowsFormsSynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(ui);
            RdpClientController viewer = null;
            login._currentForm_Close += () =>
            {
                Console.WriteLine("账号已在别处登录，程序退出");
                viewer?._currentForm_Close?.Invoke(null, EventArgs.Empty);
                ui.Post(_ => Application.Exit(), null);
            };
            Console.CancelKeyPress += (s, e) =>
            {
                e.Cancel = true;
                ui.Post(_ => Application.Exit(), null);
            };

            //3.网络变化
            NetWorkMannager._instance._networkchange += () => LogHelper.WriteLog(typeof(Program), "网络已变化");
            NetWorkMannager._instance.start();

            //4.加入教室
            if (new ScanningForm().ShowDialog() != DialogResult.OK)
            {
                return 0;
            }
            Console.WriteLine("已加入教室：" + DomainHelper.ServerIp);

            //5.投屏或观看
            if (args[0] == "view")
            {
                try
                {
                    viewer = new RdpClientController();
                    viewer.start();
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(typeof(Program), "观看失败：" + ex.Message);
                    Console.WriteLine("观看失败：" + ex.Message);
                    return 1;
                }
                return 0;
            }
            var projection = new ScreenProjectionNew();
            try
            {
                projection.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("投屏失败：" + ex.Message);
                return 1;
            }
            Console.WriteLine("正在投屏，按 Ctrl+C 结束");
            Application.Run();
            projection.rdp_server_disconnection(null, EventArgs.Empty);
            return 0;
        }
    }
}
