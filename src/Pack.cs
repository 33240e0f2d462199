/// <summary>
/// Declares an empty Pack class, with no members or behaviour of its own.
/// </summary>
public class Pack
{
}
