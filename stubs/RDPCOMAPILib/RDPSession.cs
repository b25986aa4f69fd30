// Stand-in for Windows Desktop Sharing (RDPCOMAPILib's RDPSession), a Windows COM component that
// can't be had here. It shares no desktop: it listens on 127.0.0.1, and each TCP connection to the
// invitation's connection string ("127.0.0.1:port") is an attendee.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RDPCOMAPILib
{
    public interface RDPSRAPIAttendee : IRDPSRAPIAttendee
    {
    }

    public class RDPSession
    {
        private readonly SynchronizationContext _context = SynchronizationContext.Current ?? new SynchronizationContext();
        private readonly List<TcpClient> _attendees = new List<TcpClient>();
        private TcpListener _listener;

        public event _IRDPSessionEvents_OnAttendeeConnectedEventHandler OnAttendeeConnected;
        public event _IRDPSessionEvents_OnAttendeeDisconnectedEventHandler OnAttendeeDisconnected;

        public RDPSRAPIInvitationManager Invitations { get; } = new RDPSRAPIInvitationManager();

        public void Open()
        {
            _listener = new TcpListener(IPAddress.Loopback, 0);
            _listener.Start();
            Invitations.ConnectionString = _listener.LocalEndpoint.ToString();
            new Thread(Accept) { IsBackground = true }.Start(_listener);
        }

        public void Close()
        {
            lock (_attendees)
            {
                _listener?.Stop();
                _listener = null;
                _attendees.ForEach(a => a.Close());
                _attendees.Clear();
            }
        }

        private void Accept(object listener)
        {
            try
            {
                while (true)
                {
                    TcpClient client = ((TcpListener)listener).AcceptTcpClient();
                    lock (_attendees)
                    {
                        _attendees.Add(client);
                    }
                    new Thread(Attend) { IsBackground = true }.Start(client);
                }
            }
            catch (SocketException)
            {
            }
        }

        private void Attend(object state)
        {
            TcpClient client = (TcpClient)state;
            var attendee = new Attendee { RemoteName = client.Client.RemoteEndPoint.ToString() };
            _context.Post(_ => OnAttendeeConnected?.Invoke(attendee), null);
            try
            {
                while (client.GetStream().Read(new byte[256], 0, 256) > 0)
                {
                }
            }
            catch (Exception)
            {
            }
            lock (_attendees)
            {
                if (!_attendees.Remove(client))
                {
                    return;
                }
            }
            client.Close();
            _context.Post(_ => OnAttendeeDisconnected?.Invoke(new DisconnectInfo { Attendee = attendee }), null);
        }

        private class Attendee : RDPSRAPIAttendee
        {
            public CTRL_LEVEL ControlLevel { get; set; }
            public string RemoteName { get; set; }
        }

        private class DisconnectInfo : IRDPSRAPIAttendeeDisconnectInfo
        {
            public RDPSRAPIAttendee Attendee { get; set; }
        }
    }

    public class RDPSRAPIInvitationManager
    {
        internal string ConnectionString;

        public IRDPSRAPIInvitation CreateInvitation(string authString, string groupName, string password, int attendeeLimit)
        {
            return new Invitation { ConnectionString = ConnectionString };
        }

        private class Invitation : IRDPSRAPIInvitation
        {
            public string ConnectionString { get; set; }
        }
    }
}
