/*
 * Player state during a level, with explicit values from 0 to 3.
 */
namespace BrivaRix.Common.Enum
{
    public enum PlayStateType
    {
        None = 0,
        Playing = 1,
        Die = 2,
        Outside = 3,
    }
}
