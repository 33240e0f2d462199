/*
 * Sets the contract the gameplay layer uses to reach the game around it: starting and leaving a
 * level, saving progress and in-play state, an item inventory keyed by ItemIDType, ad display and
 * cooldowns, consent and region checks, Facebook login, audio and notification settings, in-app
 * purchases, daily and level rewards, and level configuration. Level data forms a chain, since
 * GetChapter takes a LevelData and GetPack takes the Chapter that call returns.
 */
using HiStudioGames.Ads;
using UnityEngine;
using System.Collections.Generic;
using BrivaRix.Common.Enum;
using System;
using Facebook.Unity;
using HiStudioGames.IAP;

namespace BrivaRix.Common.Interface
{
    public interface IGameController
    {
        void Init();
        void EnterGamePlay(int levelId);
        void ExitGamePlay();
        void Save();
        Dictionary<ItemIDType, int> ItemDB { get; }
        int CurrentLevelId { get; }
        int MaxLevelId { get; }
        void LevelCompleted(int levelId);
        void SavePlayData(string playData);        //游戏当前数据
        string GetPlayData();
        void ClearPlayData();
        //获取关卡通关奖励
        List<Dictionary<ItemIDType, int>> GetLevelReward(int levelId);
        void AddItem(ItemIDType itemIDType, int count);
        /// <summary>
        /// Returns a bool, unlike AddItem, so a caller can tell whether the items were taken.
        /// </summary>
        bool UseItem(ItemIDType itemIDType, int count);
        int ItemCount(ItemIDType itemIDType);
        bool BuyItem(ItemIDType id, int count);
        int ItemCost(ItemIDType id);

        int RewardVideoAdCD { get; }
        int StaticAdCD { get; }
        int BannerAdCD { get; }
        float BannerHeight { get; }
        BannerPosition BannerType { get; }
        bool IsBannerShow { get; }

        bool IsInterstitialAvailable();
        bool IsRewardVideoAvailable();
        bool IsClearance();
        void ShowGameViewUI(string uiName);
        /// <summary>
        /// The outcome comes back through the callback as a status value rather than as a return
        /// value, so callers act once the ad finishes.
        /// </summary>
        void ShowInterstitial(Action<InterstitialStatus> callback);
        void ShowRewardVideo(Action<RewardVideoStatus> callback);
        void ResetBanner();
        bool UIHideBanner { get; set; }

        void ContactUs(Action callback);
        void GotoRate();
        /// <summary>
        /// The second flag records whether the user made the choice, which IsUserSetGdpr reports
        /// separately from IsGdprOpen.
        /// </summary>
        void SetGdprOpen(bool openGdpr,bool isUserSet);
        bool UserIPIsEU { get; }
        bool IsUserSetGdpr { get; }
        bool IsGdprOpen { get; }

        void RequestIPCountry(Action<bool> result);

        string PrivacyPolicyURL { get; }
        string AppVersion { get; }

        bool IsFacebookLoggedIn { get; }
        bool FacebookIsBusing();
        void FacebookLogIn(FacebookDelegate<ILoginResult> callback);
        void FacebookLogOut(Action callback);
        Dictionary<ItemIDType, int> GetFacebookLoginReward();


        bool IsMusicEnable { get; set; }
        bool IsSoundEnable { get; set; }
        bool IsNotificationEnable { get; set; }

        /// <summary>
        /// Takes two callbacks, one for the overall restore result and one for the restored data.
        /// </summary>
        void Restore(Action<RestoreResult> callBack, Action<RestoreData> resotreCallBack);
        /// <summary>
        /// The callback receives a success flag along with a string.
        /// </summary>
        void Purchase(string IAPKey, Action<bool, string> callBack);
        List<IAPInfoResource> IAPItems { get; }
        bool CheckOnceIAPSaved(string iapKey);
       

        List<Dictionary<ItemIDType, int>> GetDailyReward();
        void OpenRewardPackage(Dictionary<ItemIDType, int> dailyPackage);

        IAPInfoResource GetOnceIAPRecommend();
        int MaxRewardLevelId { get; set; }

        string GameLogo { get; }
        string GameBgMusic { get; }
        string GameBgImg { get; }
        string GetGameUIType { get;  }
        int GetRewardAdRewardCount { get; }
        string GetOpenItemConfigString { get; }
        string GetExtraFullNumberString { get; }

        string GetRateConfig { get; }

         List<string> Keys { get; }
         string Clue { get; }
         bool IsShowClue { get; }
         bool IsShowProcessBar { get; }

        LevelCompleteUIType LevelCompleteUIType { get; }

        List<Pack> PackList { get; }
        List<Chapter> ChapterList { get; }
        List<LevelData> LevelList { get; }

        LevelData GetLevel(int levelId);
        Chapter GetChapter(LevelData levelData);
        Pack GetPack(Chapter chapterData);
        string GetAppId { get; }
        int GetAppTodayOpenTimes { get; }
        bool SpecialRecommonUIHasOpen { get; set; }
        Rect SafeArea { get; }
    }
}
