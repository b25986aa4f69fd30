namespace Model.Eume
{
    public enum PowerPointAction
    {
        set_Prev = 0,//上一页
        set_Next = 1,//下一页
        /// <summary>
        /// Unlike prev and next, this needs a target page besides the action code.
        /// </summary>
        set_Goal = 2,//跳转到某一页
        set_Exit = 3//退出ppt
    }
}
