/*
 * Actions set in BeikedashiMessage.beikedashiActionType, covering listing files, opening one and
 * setting the menu.
 */
namespace Model.Eume
{
    public enum BeikedashiAction
    {
        SendBeikedashiList = 0,//收到备课大师文件列表
        OpenBeikedashiBySelect = 1,//选择备课大师文件打开
        GetBeikedashiList = 2,//获取客户端机器所有备课大师文件列表
        SetBeikedashiMeun = 3,//设置备课大师菜单
    }
}
