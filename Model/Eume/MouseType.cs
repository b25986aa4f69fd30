/*
 * Holds two value groups: power-of-two flags that combine by OR, for example LEFTDOWN|ABSOLUTE =
 * 0x8002, and MOUSENAME codes, which are not powers of two and so don't combine that way.
 */
namespace Model.Eume
{
    public enum MouseType
    {
        MOUSEEVENTF_MOUSEMOVE = 0x0001,//鼠标移动
        MOUSEEVENTF_LEFTDOWN = 0x0002,//模拟鼠标左键按下
        MOUSEEVENTF_LEFTUP = 0x0004,//模拟鼠标左键抬起
        MOUSEEVENTF_RIGHTDOWN = 0x0008,//鼠标右键按下
        MOUSEEVENTF_RIGHTUP = 0x0010,//鼠标右键抬起
        MOUSEEVENTF_ABSOLUTE = 0x8000,//标志位定义坐标


        MOUSENAME_MOVE=77,
        MOUSENAME_DOWN=68,
        MOUSENAME_UP=85,
        MOUSENAME_RIGTHDOWN=100,
        MOUSENAME_RIGTHUP=117
    }
}
