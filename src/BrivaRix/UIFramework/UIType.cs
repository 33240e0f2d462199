/*
 * Classifies a UI view as a window, a tip or a confirmation.
 */
namespace BrivaRix.UIFramework
{
    public enum UIType
    {
        Window,
        Tip,
        Confirm
    }
}
