// Stand-in for the school platform's sign-in service (appRequest/auth_login, appRequest/auth_heart).
// Usage: PlatformServer.exe PORT. Listens on 127.0.0.1:PORT; the accounts are the lines of
// accounts.txt beside it: "account password name". An account's latest sign-in (CASTGC) is its
// only current one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace PlatformServer
{
    static class Program
    {
        public static void Main(string[] args)
        {
            var accounts = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"))
                .Select(l => l.Split(' ')).Where(f => f.Length == 3).ToDictionary(f => f[0]);
            var signIns = new Dictionary<string, string>();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("平台服务已启动：http://127.0.0.1:" + args[0] + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                var form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
                string account = form["symbol"] ?? form["account"] ?? "", answer;
                if (context.Request.Url.AbsolutePath == "/appRequest/auth_heart")
                {
                    answer = Result(signIns.TryGetValue(account, out string castgc) && castgc == form["CASTGC"]);
                }
                else if (context.Request.Url.AbsolutePath != "/appRequest/auth_login")
                {
                    context.Response.StatusCode = 404;
                    answer = "";
                }
                else if (form["pwd"] == null)
                {
                    answer = Result(signIns.ContainsKey(account));
                }
                else if (!accounts.TryGetValue(account, out string[] user))
                {
                    answer = "{\"success\":\"false\",\"failType\":\"0\"}";
                }
                else if (user[1] != form["pwd"])
                {
                    answer = "{\"success\":\"false\",\"failType\":\"2\"}";
                }
                else
                {
                    signIns[account] = Guid.NewGuid().ToString("N");
                    answer = string.Format("{{\"success\":\"true\",\"account\":\"{0}\",\"name\":\"{1}\",\"CASTGC\":\"{2}\"}}", account, user[2], signIns[account]);
                }
                Console.WriteLine("{0} {1}: {2}", context.Request.Url.AbsolutePath, account, answer);
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static string Result(bool signedIn)
        {
            return signedIn ? "{\"result\":1}" : "{\"result\":0}";
        }
    }
}
