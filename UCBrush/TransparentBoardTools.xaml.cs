/*
 * Runs a topmost toolbar window that turns clicks on XML-bound menu items into drawing commands.
 * On load it sizes itself for DEFAULT_COUNT items, docks near the bottom centre of the primary
 * screen and fills the label-to-type table in ToolInfos. A click maps the item's Name attribute to
 * a ToolsItemType and calls one btn*_Click handler, each of which builds a WindowCmdEventArgs and
 * raises the static Re event for the code that does the drawing. Mouse enter and leave swap the
 * hovered image and set _imgFlag, which must be true for a click to be handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Xml;
using UCBrush.BaseClass;
using UCBrush.BLL;

namespace UCBrush
{
    /// <summary>
    /// Signature of the Re event; each raise passes one command object built by a button handler.
    /// </summary>
    public delegate void RunEvent(WindowCmdEventArgs args);

    /// <summary>
    /// TransparentBoardTools.xaml 的交互逻辑
    /// </summary>
    public partial class TransparentBoardTools : Window
    {
        /// <summary>
        /// 系统屏幕尺寸
        /// </summary>
        private System.Drawing.Size revisescreenSize = GlobalInfos.ReviseScreenSize;

        /// <summary>
        /// 工具条上选中的项类型
        /// </summary>
        private ToolsItemType _toolItemType;

        /// <summary>
        /// 工具条菜单项数据缓存
        /// </summary>
        private ToolInfos _toolInfo = new ToolInfos();

        /// <summary>
        /// 当前菜单XML节点
        /// </summary>
        private XmlElement _selectedXelmt;

        /// <summary>
        /// 菜单项图像状态
        /// </summary>
        private bool _imgFlag;

        /// <summary>
        /// 默认项个数
        /// </summary>
        private int DEFAULT_COUNT = 8;
        /// <summary>
        /// 默认宽度
        /// </summary>
        private int DEFAULT_WIDTH = 60;

        /// <summary>
        /// 默认高度
        /// </summary>
        private const int DEFAUT_HEIGHT = 61;

        /// <summary>
        /// Static, so every toolbar instance raises to the same subscriber list and subscriptions
        /// outlive a closed window; handlers run synchronously inside the button methods.
        /// </summary>
        public static event RunEvent Re;

        /// <summary>
        /// 保存图片的路径
        /// </summary>
        private string _srcImgPath = string.Empty;

        /// <summary>
        /// Starts true and is set true again after a save raises without throwing; nothing in this
        /// class sets it false.
        /// </summary>
        public bool isSaved = true;

        /// <summary>
        /// 绘图对象
        /// </summary>
        public ClientUIControlForWpf.DrawTool.DrawWindow frmDraw;

        /// <summary>
        /// wpf窗体初始化函数
        /// </summary>
        public TransparentBoardTools()
        {
            InitializeComponent();
            // Keeps the toolbar above non-topmost windows.
            this.Topmost = true;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            #region //主面板位置与大小
            // With 8 items of 60 units each, the toolbar is 480 wide and 61 high.
            this.Width = DEFAULT_WIDTH * DEFAULT_COUNT;
            this.Height = DEFAUT_HEIGHT;
            // Screen size is read once when the field initializes; on a 1920×1080 screen Top =
            // 1080 − 61 − 5 = 1014 and Left = 960 − 240 = 720.
            Top = revisescreenSize.Height - Height - 5;
            Left = revisescreenSize.Width / 2 - Width / 2;
            #endregion

            // Until this runs Items is empty and no click can match a label; a second call on the
            // same instance would throw on duplicate keys.
            _toolInfo.LoadData();
        }
        /// <summary>
        /// 工具条菜单项点击事件
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="args">路由事件参数</param>
        private void MenuItem_Click(object sender, RoutedEventArgs args)
        {
            try
            {
                // _imgFlag is set only by MenuItemImage_MouseEnter, so a click without a preceding
                // hover is ignored silently.
                if (_imgFlag == false)
                {
                    return;
                }
                // Cleared first so each hover allows one handled click; a repeated click needs the
                // pointer to leave and re-enter.
                _imgFlag = false;
                #region //获取菜单XML节点
                // Expects the clicked MenuItem's Header to be an XmlElement; any other source or
                // header gives a null reference that the catch below reports.
                XmlElement curMenuElmt = (args.OriginalSource as MenuItem).Header as XmlElement;
                _selectedXelmt = curMenuElmt;
                // Name must equal one of the labels in ToolInfos, for example 画笔_红 selects
                // Brush_Red; a missing attribute also ends in the catch.
                string pageId = curMenuElmt.Attributes["Name"].Value;
                #endregion

                #region //获取操作类型
                // If no label matches, _toolItemType keeps its value from the previous click, or
                // Select (the enum's zero value) on the first one, and that action runs.
                foreach (KeyValuePair<ToolsItemType, string> item in _toolInfo.Items)
                {
                    if (item.Value == pageId)
                    {
                        _toolItemType = item.Key;
                        break;
                    }
                }
                #endregion

                #region //根据操作类型处理其事件
                switch (_toolItemType)
                {
                    case ToolsItemType.Select:
                        btnPoint_Click(sender, args);
                        break;
                    // The plain pen item sends the same blue command as Brush_Blue.
                    case ToolsItemType.Brush:
                        btnBlue_Click(sender, args);
                        break;
                    case ToolsItemType.Brush_Red:
                        btnRed_Click(sender, args);
                        break;
                    case ToolsItemType.Brush_Blue:
                        btnBlue_Click(sender, args);
                        break;
                    case ToolsItemType.Brush_Black:
                        btnBlack_Click(sender, args);
                        break;
                    case ToolsItemType.Brush_White:
                        btnWhite_Click(sender, args);
                        break;
                    // The eraser raises DrawType.Clear, which carries no color.
                    case ToolsItemType.Eraser:
                        btnClear_Click(sender, args);
                        break;
                    case ToolsItemType.ClearAll:
                        btnClearAll_Click(sender, args);
                        break;
                    case ToolsItemType.Save:
                        btnSave_Click(sender, args);
                        break;
                    // Subscribers handle Back before the toolbar closes itself.
                    case ToolsItemType.Back:
                        btnBack_Click(sender, args);
                        this.Close();
                        break;
                    default:
                        break;
                }
                #endregion
                // Returns keyboard focus to the toolbar after each handled action.
                this.Focus();
            }
            catch (Exception ex)
            {
                // Failures in any handler, including exceptions thrown by Re subscribers, are
                // shown to the user instead of propagating.
                MessageBox.Show("操作失败：" + ex.Message);
            }
        }
        /// <summary>
        /// 菜单项图像鼠标移入效果
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        private void MenuItemImage_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // Accepts either the Image itself or a StackPanel whose first child is the Image;
                // an empty panel throws and lands in the catch.
                Image img = sender as Image;
                if (img == null)
                {
                    if (sender is StackPanel)
                    {
                        img = (sender as StackPanel).Children[0] as Image;
                        // Blocks the UI thread for 10 ms before continuing.
                        System.Threading.Thread.Sleep(10);
                    }
                }
                // A non-empty _srcImgPath marks that an image is currently swapped, so a second
                // enter before a leave does not swap again.
                if (img != null && string.IsNullOrEmpty(_srcImgPath))
                {
                    _srcImgPath = img.Source.ToString();
                    // The hover image URI is the original with every '0' character removed, e.g.
                    // pen0.png becomes pen.png; the removal applies to the whole URI string, not
                    // only the file name.
                    string desImgPath = img.Source.ToString().Replace("0", string.Empty);
                    img.Source = new BitmapImage(new Uri(desImgPath));
                }
                // Set even when no image was found, so hovering any sender enables the next click.
                _imgFlag = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 菜单项图像鼠标移出效果
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        private void MenuItemImage_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Image img = sender as Image;
                if (img == null)
                {
                    if (sender is StackPanel)
                    {
                        img = (sender as StackPanel).Children[0] as Image;
                        System.Threading.Thread.Sleep(10);
                    }
                }
                // Restores only when a swap was recorded, then clears the marker so the next enter
                // can swap again.
                if (img != null && !string.IsNullOrEmpty(_srcImgPath))
                {
                    img.Source = new BitmapImage(new Uri(_srcImgPath));
                    _srcImgPath = string.Empty;
                }
                // Clearing here discards a hover that ended without a click.
                _imgFlag = false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 设置画笔颜色为黑色
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnBlack_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Each color handler sends a Draw command with its color; with no subscribers the
            // raise is skipped and nothing happens.
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            arg.OpType = DrawType.Draw;
            arg.DrawColor = System.Drawing.Color.Black;
            if (Re != null)
            {
                Re(arg);
            }
        }
        /// <summary>
        /// 设置画笔颜色为白色
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnWhite_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same pattern as the black handler, with white as the color.
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            arg.OpType = DrawType.Draw;
            arg.DrawColor = System.Drawing.Color.White;
            if (Re != null)
            {
                Re(arg);
            }
        }
        /// <summary>
        /// 设置画笔颜色为红色
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnRed_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            arg.OpType = DrawType.Draw;
            arg.DrawColor = System.Drawing.Color.Red;
            if (Re != null)
            {
                Re(arg);
            }
        }
        /// <summary>
        /// 设置画笔颜色为蓝色
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnBlue_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            arg.OpType = DrawType.Draw;
            arg.DrawColor = System.Drawing.Color.Blue;
            if (Re != null)
            {
                Re(arg);
            }
        }
        /// <summary>
        /// 橡皮擦
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnClear_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            // DrawColor is left at its default, Color.Empty, since erasing needs no color.
            arg.OpType = DrawType.Clear;
            if (Re != null)//擦除图片
            {
                Re(arg);
            }
        }
        /// <summary>
        /// 画笔清空
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnClearAll_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            // ClearAll carries no color or data; subscribers decide what is cleared.
            arg.OpType = DrawType.ClearAll;
            if (Re != null)//全部擦除
            {
                Re(arg);
            }
        }
        /// <summary>
        /// 保存图片
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            // AnyData is set below to the full target file path as a string.
            arg.OpType = DrawType.SaveImage;
            // The toolbar stays hidden while subscribers run and is shown again in the finally
            // block.
            this.Hide();
            // Reading ClassroomRecordPath also creates the record folder under the startup
            // directory when it is missing.
            string drawDirPath = Path.Combine(GlobalInfos.ClassroomRecordPath, "画笔");
            try
            {
                DirectoryInfo dirInfo = new DirectoryInfo(drawDirPath);
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
            }
            catch (Exception)
            {
                // If the 画笔 subfolder cannot be created, the image goes directly into the record
                // folder.
                drawDirPath = GlobalInfos.ClassroomRecordPath;
            }
            // The timestamp has second resolution in 24-hour time, so two saves within one second
            // get the same file name.
            string drawFilePath = "画笔_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".png";
            arg.AnyData = Path.Combine(drawDirPath, drawFilePath);
            try
            {
                if (Re != null)//保存图片
                {
                    Re(arg);
                }
                // Reached only when every subscriber returned normally; an exception skips this
                // and propagates to the caller after the window is shown again.
                isSaved = true;
            }
            finally
            {
                // Shown again even when the subscriber fails to save.
                this.Show();
            }
        }
        /// <summary>
        /// 设置手势操作
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnPoint_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            // Sent for the Select item and carries no color or data.
            arg.OpType = DrawType.Switch;
            if (Re != null)//手势切换
            {
                Re(arg);
            }
        }

        /// <summary>
        /// 退出操作
        /// </summary>
        /// <param name="sender">操作对象</param>
        /// <param name="e">路由事件参数</param>
        public void btnBack_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WindowCmdEventArgs arg = new WindowCmdEventArgs();
            // Back is 12 in DrawType; when called from MenuItem_Click, the window closes after
            // this returns.
            arg.OpType = DrawType.Back;
            if (Re != null)//退出操作
            {
                Re(arg);
            }
        }
    }
}
