// Stand-in for the classroom server (the teacher's side). Usage: ClassroomServer.exe W:H, the
// classroom's screen size. Listens on 127.0.0.1 at Contract.Main_Port. A projection request
// (ScreenProjectionNewMessage) is viewed by connecting to its connection string ("host:port");
// a desktop request (ScreenDeskTopMessage) gets a sharing session of this program's own, a
// listener that shares nothing.
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using Model;
using Model.Conifg;
using Model.Eume;

namespace ClassroomServer
{
    static class Program
    {
        static string _screenSize;

        static void Main(string[] args)
        {
            _screenSize = args[0];
            var listener = new TcpListener(IPAddress.Loopback, Contract.Main_Port);
            listener.Start();
            Console.WriteLine("教室服务已启动：127.0.0.1:" + Contract.Main_Port + "，屏幕 " + _screenSize);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(Serve) { IsBackground = true }.Start(client);
            }
        }

        static void Serve(object state)
        {
            using (var client = (TcpClient)state)
            {
                try
                {
                    var ns = client.GetStream();
                    var bf = new BinaryFormatter();
                    var request = (MessageBase)bf.Deserialize(ns);
                    if (request.Type == MessageType.ScreenProjectionNewMessage)
                    {
                        string connectionString = (string)bf.Deserialize(ns);
                        Console.WriteLine("投屏请求：{0}，屏幕 {1}", connectionString, bf.Deserialize(ns));
                        string[] address = connectionString.Split(':');
                        using (new TcpClient(address[0], int.Parse(address[1])))
                        {
                            Console.WriteLine("正在观看投屏");
                            while (true)
                            {
                                Console.WriteLine((bool)bf.Deserialize(ns) ? "状态：投屏中" : "状态：已暂停");
                            }
                        }
                    }
                    if (request.Type == MessageType.ScreenDeskTopMessage)
                    {
                        var session = new TcpListener(IPAddress.Loopback, 0);
                        session.Start();
                        bf.Serialize(ns, session.LocalEndpoint.ToString());
                        bf.Serialize(ns, _screenSize);
                        using (var viewer = session.AcceptTcpClient())
                        {
                            session.Stop();
                            Console.WriteLine("观看者已连接：" + viewer.Client.RemoteEndPoint);
                            viewer.GetStream().Read(new byte[1], 0, 1);
                            Console.WriteLine("观看者已离开");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("连接结束：" + ex.Message);
                }
            }
        }
    }
}
