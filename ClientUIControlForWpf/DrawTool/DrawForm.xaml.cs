/*
 * Declares a parameterless delegate type and an empty WPF window class for drawing.
 */
namespace ClientUIControlForWpf.DrawTool
{
    public delegate void Rpain();

    /// <summary>
    /// 绘图窗口
    /// </summary>
    public class DrawWindow : System.Windows.Window
    {
    }
}
