/// <summary>
/// Declares an empty LevelData class, with no members or behaviour of its own.
/// </summary>
public class LevelData
{
}
