/*
 * Orders UI layers by value, from BottomLayer at 0 to TopLayer at 2.
 */
namespace BrivaRix.UIFramework
{
    public enum UILayer
    {
        BottomLayer = 0,
        TargetLayer,
        TopLayer
    }
}
