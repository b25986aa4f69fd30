namespace UCBrush.BLL
{
    /// <summary>
    /// 菜单项类型
    /// </summary>
    public enum ToolsItemType
    {
        /// <summary>
        /// 选择
        /// </summary>
        Select,
        /// <summary>
        /// 画笔
        /// </summary>
        Brush,
        /// <summary>
        /// 画笔_红
        /// </summary>
        Brush_Red,
        /// <summary>
        /// 画笔_蓝
        /// </summary>
        Brush_Blue,
        /// <summary>
        /// 画笔_黑
        /// </summary>
        Brush_Black,
        /// <summary>
        /// 画笔_白
        /// </summary>
        Brush_White,
        /// <summary>
        /// 橡皮擦
        /// </summary>
        Eraser,
        /// <summary>
        /// 清空
        /// </summary>
        ClearAll,
        /// <summary>
        /// 保存
        /// </summary>
        Save,
        /// <summary>
        /// 返回
        /// </summary>
        Back
    } 
}
