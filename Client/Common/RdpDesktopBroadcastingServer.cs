using AllCommon;
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RDPCOMAPILib;
using System.Drawing;

namespace Client.Common
{
    public class RdpDesktopBroadcastingServer
    {
        #region properites

        private RDPSession _rdpSession;
        private IRDPSRAPIInvitation _rdp_Invitation;

        private Point _rdp_StartPoint;
        private Size _rdp_ScreenSize;

        public CTRL_LEVEL CTRL_LEVEL = CTRL_LEVEL.CTRL_LEVEL_INTERACTIVE;
        public string _rdp_ConnectionString;

        public event Action _rdp_OnConnected;
        public event Action _rdp_OnDisconnected;
        #endregion

        public RdpDesktopBroadcastingServer()
        {
            _rdpSession = new RDPSession();
            _rdpSession.OnAttendeeConnected += RdpSessionOnOnAttendeeConnected;
            _rdpSession.OnAttendeeDisconnected += RdpSessionOnOnAttendeeDisconnected;
        }

        public void _rdp_Start()
        {
            try
            {
                _rdpSession.Open();
                _rdp_Invitation = _rdpSession.Invitations.CreateInvitation("MiteNix", "CastGroup", "", 64);
                _rdp_ConnectionString = _rdp_Invitation.ConnectionString;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(RdpDesktopBroadcastingServer), ex.ToString());
            }
        }

        public void _rdp_Stop()
        {
            Dispose();
        }

        private void RdpSessionOnOnAttendeeConnected(object Msg)
        {
            try
            {
                var pAttendee = Msg as IRDPSRAPIAttendee;

                pAttendee.ControlLevel = this.CTRL_LEVEL;

                LogHelper.WriteLog(typeof(RdpDesktopBroadcastingServer), "Attendee Connected: " + pAttendee.RemoteName + Environment.NewLine);
                _rdp_OnConnected?.Invoke();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(RdpDesktopBroadcastingServer), ex.Message.ToString());
            }
        }

        private void RdpSessionOnOnAttendeeDisconnected(object Msg)
        {
            try
            {
                IRDPSRAPIAttendeeDisconnectInfo pDiscInfo = Msg as IRDPSRAPIAttendeeDisconnectInfo;
                LogHelper.WriteLog(typeof(RdpDesktopBroadcastingServer), "Attendee Disconnected: " + pDiscInfo.Attendee.RemoteName + Environment.NewLine);
                _rdp_OnDisconnected?.Invoke();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(typeof(RdpDesktopBroadcastingServer), ex.Message.ToString());
            }
        }

        private void Dispose()
        {
            try
            {
                _rdpSession?.Close();
                while (Marshal.ReleaseComObject(_rdpSession) > 0) ;
                _rdpSession = null;
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(typeof(RdpDesktopBroadcastingServer), "释放投屏服务：" + e.Message.ToString());
            }
        }
    }
}
