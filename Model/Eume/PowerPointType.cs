namespace Model.Eume
{
    /// <summary>
    /// Requests get_* (0–2) pair with replies send_* (4–6), each reply being request plus 4, e.g.
    /// index 1 → 5. Open (3) and set (7) have no reply value.
    /// </summary>
    public enum PowerPointType
    {
        /// <summary>
        /// 获取幻灯片图片
        /// </summary>
        get_CurrentPowerPointThumList = 0,
        /// <summary>
        /// 获取当前PowerPoint幻灯片所下标位置
        /// </summary>
        get_CurrentPowerPointIndex = 1,
        /// <summary>
        /// 获取当前所下片状态
        /// </summary>
        get_CurrentPowerPointList = 2,
        /// <summary>
        /// 打开某个PowerPoint文件
        /// </summary>
        open_CurrentPowerPoint = 3,
        /// <summary>
        /// 客户端发往教师端所有的幻灯片彩略图
        /// </summary>
        send_CurrentPowerPointThumList = 4,
        /// <summary>
        /// 发送当前幻灯片下标
        /// </summary>
        send_CurrentPowerPointIndex = 5,
        /// <summary>
        /// 客户端发往教师端所有的状态表
        /// </summary>
        send_CurrentPowerPointList = 6,
        /// <summary>
        /// 教师进行PowerPoint的操作
        /// </summary>
        set_CurrentPowerPointAction = 7,
    }
}
