/// <summary>
/// Declares an empty Chapter class, with no members or behaviour of its own.
/// </summary>
public class Chapter
{
}
