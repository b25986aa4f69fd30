using System;
using System.Drawing;

namespace Model
{
    /// <summary>
    /// Bitmap serializes as image data, so each thumbnail travels with its slide index.
    /// </summary>
    [Serializable]
    public class PowerPointThum
    {
        /// <summary>
        /// 幻灯片截图
        /// </summary>
        public Bitmap BitMap { get; set; }
        /// <summary>
        /// 下标位置
        /// </summary>
        public int Index { get; set; }
    }
}
