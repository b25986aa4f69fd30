/*
 * Carries one toolbar command to subscribers: the operation, a pen color, extra data such as a
 * save path, plus LeftOrRight and Pos.
 */
using System.Drawing;

namespace UCBrush.BaseClass
{
    public class WindowCmdEventArgs
    {
        public DrawType OpType { get; set; }
        public Color DrawColor { get; set; }
        public object AnyData { get; set; }
        public int LeftOrRight { get; set; }
        public Point Pos { get; set; }
        public WindowCmdEventArgs()
        {
            // Starts as None so an unset command differs from Draw, the enum's zero value.
            this.OpType = DrawType.None;
        }
    }
}
