/*
 * Keeps one shared login state for the client. The static constructor builds the only instance,
 * whose WebClient targets DomainHelper.HostName and whose timer starts ticking at once. A
 * successful auth_login stores the returned app_user and sets the flag that lets each three-minute
 * tick post a heartbeat. When a heartbeat reports another login, subscribers of _currentForm_Close
 * are told once and heartbeats stop. Separately, the last account, a per-user protected password
 * and the remember flag are written to and read back from Config/users.bin, a path relative to the
 * working directory.
 */
using System;
using System.Collections;
using System.IO;
using AllCommon.Login;
using RestSharp;
using Model.User;
using Model.Eume;
using AllCommon;
using System.Net.Sockets;
using System.Threading;
using System.Security.Cryptography;
using System.Text;
namespace Client.Controller
{
    /// <summary>
    /// 客户端登陆控制器
    /// </summary>
public class LoginController
{
    /// <summary>
    /// Set only by a successful auth_login; auth_heart reads its account and CASTGC, so it must be
    /// non-null before isLoginSccuessed becomes true.
    /// </summary>
    public app_user app_user { get; private set; }

    WebClient client;

    private static LoginController _instance;
    public static LoginController Instance { get => _instance; }

    /// <summary>
    /// Becomes true only together with app_user in auth_login, and false when a heartbeat reports
    /// another login; Timer_Elapsed checks it, so ticks before login do nothing.
    /// </summary>
    bool isLoginSccuessed;

    private System.Timers.Timer timer;

    /// <summary>
    /// 用户多点登录事件
    /// </summary>
    public event Action _currentForm_Close;
    /// <summary>
    /// 构造函数
    /// </summary>
    LoginController()
    {
        client = new WebClient(DomainHelper.HostName);
        #region 心跳事件
        // System.Timers.Timer raises Elapsed on a thread-pool thread, so auth_heart and any
        // _currentForm_Close handler run off the UI thread.
        timer = new System.Timers.Timer();
        timer.Elapsed += Timer_Elapsed;
        // 3000 ms × 60 = 180000 ms between ticks.
        timer.Interval = 3000 * 60; //3分钟心跳
        timer.Start();
        #endregion

    }

    private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        if (isLoginSccuessed)
        {
            auth_heart();
        }
    }

    /// <summary>
    /// Runs before the class is first used, so Instance is never null and the timer exists from
    /// then on.
    /// </summary>
    static LoginController()
    {
        _instance = new LoginController();
    }

    /// <summary>
    /// 用户登陆
    /// </summary>
    /// <param name="username">账号</param>
    /// <param name="password">密码（已加密）</param>
    /// <param name="erroeMsg">错误信息</param>
    /// <returns></returns>
    public bool auth_login(string username, string password, ref string erroeMsg)
    {
        // The request sends symbol for the account, pwd and a fixed produceMark, the same mark
        // auth_heart sends.
        var req = AllCommon.Login.WebRequest.Create("auth_login", "appRequest", Method.POST);
        req.AddWebParam("symbol", username);
        req.AddWebParam("pwd", password);
        req.AddWebParam("produceMark", "1011");
        try
        {
            var res = client.Execute<app_user>(req);
            if (!res.AccessSccuessed)
            {
                // A status code of 0 is reported as a connection failure before PlatformError is
                // looked at.
                if (res.StatusCode == 0)
                {
                    erroeMsg = "服务器连接失败！";
                    return false;
                }
                // PlatformError is trimmed, then mapped by getErrorInfos; for example, "2 "
                // becomes "2" and yields the wrong-password text. A null value throws, and the
                // catch block then returns the generic failure text.
                string flag = res.PlatformError.Trim();
                erroeMsg = getErrorInfos(flag);
                return false;
            }
            // app_user is assigned before the flag is set, so heartbeats never start without a
            // user.
            app_user = res.Entity;
            isLoginSccuessed = true;
            return true;
        }
            catch (Exception ex)
        {
            LogHelper.WriteLog(typeof(LoginController), ex.Message.ToString());
            erroeMsg = "登录失败";
            return false;
        }
    }
    /// <summary>
    /// 错误标识类型
    /// </summary>
    /// <param name="errorflag"></param>
    /// <returns></returns>
   private string getErrorInfos(string errorflag)
    {
        string localerror = string.Empty;
        // Codes "0" and "1" give the same not-found text; any code outside "0" to "6" falls to the
        // default message.
        switch (errorflag)
        {
            case "0":
                localerror = "账号不存在";
                break;
            case "1":
                localerror = "账号不存在";
                break;
            case "2":
                localerror = "密码错误，请重新输入";
                break;
            case "3":
                localerror = "您输入的手机/邮箱未验证，请先验证";
                break;
            case "4":
                localerror = "该用户已被删除";
                break;
            case "5":
                localerror = "该用户已被冻结";
                break;
            case "6":
                localerror = "请在优课智慧课堂中激活账号";
                break;
            default:
                localerror = "服务器返回内容错误";
                break;
        }
        return localerror;
    }
    /// <summary>
    /// 用户多点登陆登陆判断
    /// </summary>
    /// <param name="username">账号</param>
    /// <returns>-1：异常，0：未登陆，1：登陆</returns>
    public int auth_logined(string username)
    {
        // Calls the auth_login endpoint with only the account and reads the result field as the
        // login state.
        var req = AllCommon.Login.WebRequest.Create("auth_login", "appRequest", Method.POST);
        req.AddWebParam("symbol", username);
        try
        {
            var res = client.Execute<Hashtable>(req);
            if (res.AccessSccuessed)
            {
                // A missing result key gives null, which Convert.ToInt32 turns into 0, reported as
                // not logged in.
                return Convert.ToInt32(res.Entity["result"]);
            }
            else return -1;
        }
        catch (Exception)
        {
            return -1;
        }
    }
    /// <summary>
    ///  用户登陆成功的心跳
    /// </summary>
    private void auth_heart()
    {
        var req = AllCommon.Login.WebRequest.Create("auth_heart", "appRequest", Method.POST);
        req.AddWebParam("account", app_user.account);//用户编号
        req.AddWebParam("CASTGC", app_user.CASTGC);
        req.AddWebParam("produceMark", "1011");
        try
        {
            var res = client.Execute<Hashtable>(req);
            // A transport error, a platform error or an exception is only logged, and the flag
            // stays set, so the next tick tries again.
            if (res.ResponseStatus == ResponseStatus.Error)
            {
                LogHelper.WriteLog(typeof(LoginController), "用户同时登录判断失败！");
                return;
            }
            if (!res.AccessSccuessed)
            {
                LogHelper.WriteLog(typeof(LoginController), res.PlatformError);
                return;
            }
            // 0 means another login holds the account; a missing result also converts to 0 and
            // takes this branch.
            if (Convert.ToInt32(res.Entity["result"]) == 0)
            {
                LogHelper.WriteLog(typeof(LoginController), "存在多用户的情况！");
                isLoginSccuessed = false;
                _currentForm_Close?.Invoke();
                // Clearing the subscribers and the flag makes the close notification fire at most
                // once per login; handlers have to subscribe again to hear about a later login.
                _currentForm_Close = null;
            }
        }
        catch (Exception ex)
        {
            LogHelper.WriteLog(typeof(LoginController), string.Format("auth_heart{0}", ex.Message.ToString()));
        }
    }
    #region user.bin 用户登录上次的状态
    /// <summary>
    /// 记录用户上次登录状态
    /// </summary>
    /// <param name="username"></param>
    /// <param name="password"></param>
    /// <param name="isAutoLogin"></param>
    public  void SaveUserInfo(string username, string password, bool isAutoLogin = false)
    {
        try
        {
            // File.Create truncates any earlier file, and each value goes on its own key:value
            // line; a failure such as a missing Config folder is only logged.
            StreamWriter sw = new StreamWriter(File.Create("Config/users.bin"));
            sw.WriteLine("account:{0}", username);
            sw.WriteLine("password:{0}", ProtectPassword(password));
            sw.WriteLine("isRememberpassword:{0}", isAutoLogin);
            sw.Flush();
            sw.Close();
        }
        catch (Exception ex)
        {
            LogHelper.WriteLog(typeof(LoginController), string.Format("SaveUserInfo:{0}", ex.Message.ToString()));
        }
    }
    /// <summary>
    /// 读取用户上次登录状态信息
    /// </summary>
    /// <returns></returns>
    public UserInfoConfig ReadUserInfoConfig()
    {
        try
        {
            // A missing file returns null, the same result as a read or parse failure, so callers
            // can't tell them apart.
            if (!File.Exists("Config/users.bin"))
                return null;
            using (StreamReader sr = new StreamReader(File.OpenRead("Config/users.bin")))
            {
                UserInfoConfig uf = new UserInfoConfig();
                while (!sr.EndOfStream)
                {
                    // Only the text between the first and second colon is taken as the value;
                    // lines with unknown keys are skipped.
                    var kv = sr.ReadLine().Split(':');

                    switch (kv[0])
                    {
                        case "account":
                            uf.username = kv[1];
                            break;
                        case "password":
                            uf.password = UnprotectPassword(kv[1]);
                            break;
                        case "isRememberpassword":
                            // A value other than True or False makes Boolean.Parse throw, and the
                            // method then returns null.
                            uf.isRememberpassword = Boolean.Parse(kv[1]);
                            break;
                    }
                }
                return uf;
            }
        }
        catch (Exception ex)
        {
            LogHelper.WriteLog(typeof(LoginController), string.Format("ReadUserInfoConfig:{0}", ex.Message.ToString()));
        }
        return null;
    }
    /// <summary>
    /// Deletes the saved login file if present; errors such as a locked file are only logged.
    /// </summary>
    public void ClearUserInfo()
    {
        try
        {
            if (!File.Exists("Config/users.bin"))
                return;
            File.Delete("Config/users.bin");
            return;
        }
        catch (Exception ex)
        {
            LogHelper.WriteLog(typeof(LoginController), string.Format("ClearUserInfo:{0}", ex.Message.ToString()));
        }
    }
    /// <summary>
    /// Encrypts with Windows DPAPI for the current user, adds no extra entropy, then Base64-encodes
    /// the result. A null or empty password is returned unchanged, so SaveUserInfo writes an empty
    /// value.
    /// </summary>
    private static string ProtectPassword(string password)
    {
        if (string.IsNullOrEmpty(password))
            return password;
        byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser);
        return Convert.ToBase64String(data);
    }
    /// <summary>
    /// Reverses ProtectPassword. Text that isn't Base64, or can't be decrypted for this Windows
    /// user (for example, a file copied from another account), is returned exactly as read.
    /// </summary>
    private static string UnprotectPassword(string stored)
    {
        if (string.IsNullOrEmpty(stored))
            return stored;
        try
        {
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
        catch (FormatException)
        {
            return stored;
        }
        catch (CryptographicException)
        {
            return stored;
        }
    }
    #endregion
}
/// <summary>
/// Holds what ReadUserInfoConfig parsed; keys absent from the file leave these defaults.
/// </summary>
public class UserInfoConfig
{
   public string username = null;
    public string password = null;
    public bool isRememberpassword = false;
}
}
