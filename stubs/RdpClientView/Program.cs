// Stand-in for RdpClientView.exe, the desktop viewer. Usage: RdpClientView.exe BASE64, the
// sharing session's connection string ("host:port") in Base64. It shows no desktop: it connects
// to the session and stays until that connection closes or it is killed.
using System;
using System.Net.Sockets;
using System.Text;

namespace RdpClientView
{
    static class Program
    {
        static void Main(string[] args)
        {
            string connectionString = Encoding.UTF8.GetString(Convert.FromBase64String(args[0]));
            Console.WriteLine("远程桌面：" + connectionString);
            string[] address = connectionString.Split(':');
            using (var session = new TcpClient(address[0], int.Parse(address[1])))
            {
                Console.WriteLine("已连接，关闭该连接或结束本程序即退出观看");
                while (session.GetStream().Read(new byte[256], 0, 256) > 0)
                {
                }
            }
        }
    }
}
