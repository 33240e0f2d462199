/*
 * Says whether an ad banner sits at the top or the bottom.
 */
namespace BrivaRix.UIFramework
{
    public enum BannerType
    {
        Top,
        Bottom
    }
}
