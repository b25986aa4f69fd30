using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using AllCommon;

namespace Client.Common
{
    public class NetWorkMannager : IDisposable
    {
        public static NetWorkMannager _instance
        {
            get { return _networkMannager; }
        }

        private static NetWorkMannager _networkMannager;
        private string _histroyLocalIp = "127.0.0.1";
        private Thread _thread;

        public event Action _networkchange;

        static NetWorkMannager()
        {
            _networkMannager = new NetWorkMannager();
        }

        public void start()
        {
            _thread = new Thread(TestingNetWork);
            _thread.IsBackground = true;
            _thread.Start();
        }

        private void TestingNetWork()
        {
            while (true)
            {
                string localIp = GetLocalV4IP().ToString();
                if (localIp != _histroyLocalIp)
                {
                    _networkchange?.Invoke();
                }

                _histroyLocalIp = localIp;
                Thread.Sleep(1000);
            }
        }

        # region Getting local IP
        private IPAddress GetLocalV4IP()
        {
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip;
                }
            }

            return IPAddress.Parse("192.168.0.1");
        }
        #endregion

        public void Dispose()
        {
            _networkMannager = null;
        }
    }
}
