/*
 * Menu commands for previous, next, show, exit and down, numbered from zero.
 */
namespace Model.Eume
{
    public enum BeikedashiMeunType
    {
        Prev = 0,
        Next = 1,
        Show = 2,
        Exit = 3,
        Down = 4
    }
}
