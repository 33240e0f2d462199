/*
 * Declares what the gameplay view exposes to its host: Init hands it the IGameController,
 * PlayGame, PauseGame and EndGame drive a session, GetSaveString returns its state as a string,
 * and counts and costs cover hints, super hints, shuffles and clues.
 */
using System.Collections.Generic;

namespace BrivaRix.Common.Interface
{
    public interface IPlayController
    {
        void Init(IGameController gameController);
        void PlayGame();
        void PauseGame();
        void EndGame();
        void CloseView();
        string GetSaveString();
        void RequestSystemTip(string uiName);

        int Coin { get; }
        int CurrentLevelId { get; }

        string CurrentTheme { get; }
        int HintCount { get; }
        int HintCost { get; set; }
        int SuperHintCount { get; }
        int SuperHintCost { get; }
        int ShuffleCount { get; }
        int ShuffleCost { get; }
        int Cule { get; }
        int CuleCost { get; }

         List<string> Keys { get; }
        string Clue { get; }

        bool IsShowClue { get; }
        bool IsShowProcessBar { get; }

        LevelCompleteUIType LevelCompleteUIType { get; }
    }
}
