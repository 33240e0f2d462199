// Stand-in for the ads service, which can't be had here: the types IGameController names, empty.
namespace HiStudioGames.Ads
{
    public class BannerPosition
    {
    }

    public class InterstitialStatus
    {
    }

    public class RewardVideoStatus
    {
    }
}
