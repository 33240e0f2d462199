/// <summary>
/// Names the game's sound effects, from clicks and level results to word checks, coin feedback,
/// shuffles and mini-game hits.
/// </summary>
public enum OtherAudio
{
    click,
    level_success,
    level_fail,
    level_start,
    word_error,
    word_success,
    word_extra,
    photo,
    gold_little,
    gold_middle,
    gold_big,
    get_photo,
    clue,
    shuffle1,
    shuffle2,
    mini_hit,
    mini_correct,
    mini_wrong,
    mini1_hit,
    mini1_wrong,
    mini1_win,
    mini1_lose,
    word_success_1,
    word_success_2,
    word_success_3,
    sendCoin,
    coinSuccess,
}
