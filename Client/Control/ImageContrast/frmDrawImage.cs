/*
 * Declares imageSynthesis, a delegate that takes no arguments and returns a Bitmap to its caller.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using Model;
using Guid = System.Guid;
using TextBox = System.Windows.Forms.TextBox;

namespace Client.Control.ImageContrast
{
    public  delegate Bitmap imageSynthesis();
}
