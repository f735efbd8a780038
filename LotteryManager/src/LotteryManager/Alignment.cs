/*
 * Alignment values start at 1, so default(Alignment), which is 0, names no member.
 */
namespace LotteryManager
{
    public enum Alignment
    {
        Left = 1,
        Center = 2,
        Right = 3,
        Default = 4
    }
}
