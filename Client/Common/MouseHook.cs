using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Client.Common
{
    public class MouseHook
    {
        #region 声明
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr SetWindowsHookEx(WH_Codes idHook, HookProc lpfn, IntPtr pInstance, int threadId);
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern bool UnhookWindowsHookEx(IntPtr pHookHandle);
        [DllImport("user32.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int CallNextHookEx(IntPtr pHookHandle, int nCode, int wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern int GetCursorPos(ref POINT lpPoint);
        public delegate int HookProc(int nCode, int wParam, IntPtr lParam);
        [DllImport("kernel32.dll")]
        public static extern int GetCurrentThreadId();
        public enum WH_Codes : int
        {
            WH_MOUSE_LL = 14
        }
        public enum WM_MOUSE : int
        {
            WM_MOUSEFIRST = 0x0200, WM_MOUSEMOVE = 0x0200,
            WM_LBUTTONDOWN = 0x0201, WM_LBUTTONUP = 0x0202, WM_LBUTTONDBLCLK = 0x0203, WM_RBUTTONDOWN = 0x0204,
            WM_RBUTTONUP = 0x0205, WM_RBUTTONDBLCLK = 0x0206, WM_MBUTTONDOWN = 0x0207, WM_MBUTTONUP = 0x0208,
            WM_MBUTTONDBLCLK = 0x0209, WM_MOUSEWHEEL = 0x020A
        }
        public struct POINT
        {
            public int X; public int Y;
        }

        public struct MouseHookStruct
        {
            public POINT Point;
            public uint MouseData;
            public uint Flags;
            public uint Time;
            public uint ExtraInfo;
        }

        public delegate void VoidCallback();
        #endregion

        private IntPtr m_pMouseHook = IntPtr.Zero;

        public event MouseEventHandler OnMouseMove,
             OnMouseLeftDown, OnMouseLeftUp,
             OnMouseRigthDown, OnMouseRigthUp;

        /// <summary>
        /// 鼠标消息处理
        /// </summary>
        private int MouseHookProc(int nCode, int wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                MouseHookStruct MyMouseHookStruct = (MouseHookStruct)Marshal.PtrToStructure(lParam, typeof(MouseHookStruct));

                MouseButtons button = MouseButtons.None;
                short mouseDelta = 0;
                switch (wParam)
                {
                    case (int)WM_MOUSE.WM_LBUTTONDOWN:
                        button = MouseButtons.Left;
                        break;//左键按下
                    case (int)WM_MOUSE.WM_RBUTTONDOWN:
                        button = MouseButtons.Right;
                        break;//右键按下
                    case (int)WM_MOUSE.WM_MOUSEWHEEL:
                        mouseDelta = (short)((MyMouseHookStruct.MouseData >> 16) & 0xffff);

                        break;
                }
                int clickCount = 0;
                if (button != MouseButtons.None)
                    if (wParam == (int)WM_MOUSE.WM_LBUTTONDBLCLK || wParam == (int)WM_MOUSE.WM_RBUTTONDBLCLK) clickCount = 2;
                    else clickCount = 1;

                MouseEventArgs e = new MouseEventArgs(
                                                      button,
                                                      clickCount,
                                                      MyMouseHookStruct.Point.X,
                                                      MyMouseHookStruct.Point.Y,
                                                      mouseDelta);

                if (wParam == (int)WM_MOUSE.WM_LBUTTONDOWN)
                    this.OnMouseLeftDown?.Invoke(this, e);//捕获左键按下消息
                else if (wParam == (int)WM_MOUSE.WM_LBUTTONUP)
                    this.OnMouseLeftUp?.Invoke(this, e);//捕获左键放开消息

                if (wParam == (int)WM_MOUSE.WM_RBUTTONDOWN)
                    this.OnMouseRigthDown?.Invoke(this, e);
                else if (wParam == (int)WM_MOUSE.WM_RBUTTONUP)
                    this.OnMouseRigthUp?.Invoke(this, e);

                if (wParam == (int)WM_MOUSE.WM_MOUSEMOVE)
                    this.OnMouseMove?.Invoke(this, e);
            }
            return CallNextHookEx(m_pMouseHook, nCode, wParam, lParam);
        }

        /// <summary>
        /// 安装消息钩子
        /// </summary>
        public bool InstallHook()
        {
            if (m_pMouseHook == IntPtr.Zero)
            {
                MouseHookProcedure = new HookProc(MouseHookProc);
                m_pMouseHook = SetWindowsHookEx(MouseHook.WH_Codes.WH_MOUSE_LL, MouseHookProcedure, IntPtr.Zero, 0);
                if (m_pMouseHook == IntPtr.Zero)
                {
                    UnInstallHook();
                    return false;
                }
            }
            return true;
        }
        private HookProc MouseHookProcedure;

        /// <summary>
        /// 卸载消息钩子
        /// </summary>
        public bool UnInstallHook()
        {
            bool retMouse = true;
            if (m_pMouseHook != IntPtr.Zero)
            {
                retMouse = (MouseHook.UnhookWindowsHookEx(m_pMouseHook) && retMouse);
                m_pMouseHook = IntPtr.Zero;
            }
            return retMouse;
        }
    }
}
