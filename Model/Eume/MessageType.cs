/*
 * Tag stored in MessageBase.Type naming the message kind; values run from one to eleven, leaving
 * zero unassigned.
 */
namespace Model.Eume
{
    public enum MessageType
    {
        FileMessage = 1,
        PhotoMessage = 2,
        TelecontrolMessage=3,
        ScreenMessage=4,
        PowerPointMessage=5,
        MasterControlMessage=6,
        ScreenProjectionMessage=7,
        BeikedashiMessage=8,
        ScreenProjectionNewMessage = 9,
        ScreenDeskTopMessage = 10,//发送远程桌面
        VideoMessage = 11,//视频
    }
}
