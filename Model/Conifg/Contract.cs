/*
 * Compile-time port constants, one per channel, so both sides agree on where each kind of data
 * travels.
 */
using Model.Eume;
namespace Model.Conifg
{
   public static class Contract
    {
        //主服务端口号
        public const int Main_Port = 42222;//客户端发送控制信令的端口号,服务端监听该端口
        public const int Touch_Port = 45555;//客户端发送电子笔数据的端口号,服务端监听该端口
        public const int ScreenTouch_Port = 45556;
        public const int ScreenImage_Port = 45557;
        public const int PhotoData_Port = 45558;
    }
}
