namespace UCBrush.BaseClass
{
    /// <summary>
    /// 绘制类型枚举
    /// </summary>
    public enum DrawType
    {
        /// <summary>
        /// 无
        /// </summary>
        None = -1,

        /// <summary>
        /// 画画
        /// </summary>
        Draw = 0,

        /// <summary>
        /// 清除
        /// </summary>
        Clear,

        /// <summary>
        /// 切换
        /// </summary>
        Switch,

        /// <summary>
        /// 全部清除
        /// </summary>
        ClearAll,

        /// <summary>
        /// 保存图片
        /// </summary>
        SaveImage,

        /// <summary>
        /// 返回
        /// </summary>
        Back = 12,

    }
}
