using System;
using System.Net.Sockets;
using System.Threading;

public class TcpClientWithTimeout
{
    protected string _hostname;
    protected int _port;
    protected int _timeout_milliseconds;
    protected TcpClient connection;
    protected bool connected;
    protected bool timedout;

    public TcpClientWithTimeout(string hostname, int port, int timeout_milliseconds)
    {
        _hostname = hostname;
        _port = port;
        _timeout_milliseconds = timeout_milliseconds;
    }

    public TcpClient Connect()
    {
        connected = false;
        // kick off asynchronous connection attempt
        Thread thread = new Thread(new ThreadStart(BeginConnect));
        thread.IsBackground = true;
        thread.Start();
        // wait for either a successful connection or a timeout
        thread.Join(_timeout_milliseconds);
        lock (this) timedout = !connected;

        if (connected == true)
        {
            // we got successfully connected, return the connection
            return connection;
        }
        else
        {
            return null;
        }
    }

    protected void BeginConnect()
    {
        try
        {
            connection = new TcpClient(_hostname, _port);
            lock (this)
            {
                // a connection made after Connect has timed out and returned null is closed here
                if (timedout)
                    connection.Close();
                else
                    connected = true;
            }
        }
        catch (Exception exp)
        {
            AllCommon.LogHelper.WriteLog(typeof(TcpClientWithTimeout), exp.Message.ToString());
            // oh well, couldn't connect
            connected = false;
        }
    }
}
