/*
 * Actions for MasterControlMessage; its only member minimizes the master control window.
 */
namespace Model.Eume
{
    public enum MasterControlAction
    {
        MasterWindowMinState = 1//最小化中控窗口
    }
}
