/*
 * Activity IDs 0 to 12 are contiguous kinds, while Calorie (101), HighMovement (1001) and Feed
 * (1002) sit in separate ranges.
 */
namespace com.torverio.mobile
{
    public enum enumActivityID
    {
        All = 0,
        Rest = 1,
        Play = 2,
        Walk = 3,
        Run = 4,
        Sleep = 5,
        Relax = 6,
        Steps = 7,
        Jumps = 8,
        Grooming = 9,
        Climb = 10,
        Eat = 11,
        Drink = 12,

        Calorie = 101,
        HighMovement = 1001,
        Feed = 1002
    }
}
