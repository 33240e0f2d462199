/// <summary>
/// Enums for audio kind, level-complete UI layout and level data depth.
/// </summary>
public enum AudioType
{
    BackgroundMusic,
    Audio,
}

public enum LevelCompleteUIType
{
    SingleAnswer,
    MultileAnser,
}

public enum LevelDataDegreeType
{
    Pack = 1,
    Chapter = 2,
    Level = 3
}
