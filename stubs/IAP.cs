// Stand-in for the in-app purchase service, which can't be had here: the types IGameController names, empty.
namespace HiStudioGames.IAP
{
    public class RestoreResult
    {
    }

    public class RestoreData
    {
    }

    public class IAPInfoResource
    {
    }
}
