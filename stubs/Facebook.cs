// Stand-in for the Facebook sign-in SDK, which can't be had here: the types IGameController names, empty.
namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result);

    public interface ILoginResult
    {
    }
}
