/*
 * Connects the game to Google Play Games: Init activates the platform, Start signs the user in,
 * and the sign-in result is saved under the "net" PlayerPrefs key before achievements are loaded.
 * ShowLeaderboard casts Social.Active to PlayGamesPlatform, so it throws unless Init has run
 * first. Showing the leaderboard and reporting scores use the same id.
 */
using GooglePlayGames;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using biscuit.Utils;

public class SocialManager : SingletonMonoBehaviour<SocialManager>
{
    public void Init()
    {

        PlayGamesPlatform.Activate();
    }

    void Start()
    {
        //Lets login
        Social.localUser.Authenticate(ProcessAuthentication);
    }

    private void ProcessAuthentication(bool success)
    {
        if (success)
        {
            // The "net" key holds 1 after a successful sign-in and 0 after a failed one.
            PlayerPrefs.SetInt("net",1);
            Debug.Log("Authenticated, checking achievements ");

            // Request loaded achievements, and register a callback for processing them
            Social.LoadAchievements(ProcessLoadedAchievements);
        }
        else
        {
            PlayerPrefs.SetInt("net", 0);
            Debug.Log("Failed to authenticate");
        }
    }
    
    // This function gets called when the LoadAchievement call completes
    void ProcessLoadedAchievements(IAchievement[] achievements)
    {
        if (achievements.Length == 0)
            Debug.Log("Error: no achievements found");
        else
            Debug.Log("Got " + achievements.Length + " achievements");
    }

    public void ShowLeaderboard()
    {
        // show leaderboard UI
        ((PlayGamesPlatform) Social.Active).ShowLeaderboardUI(GetLeaderBoardId());
    }

    //Called from the Achievement button
    public void ShowAchievement()
    {
        Social.ShowAchievementsUI();
    }

    public void ReportScore(int score = 0)
    {
        if(score == 0)
        {
            // The default score of 0 is replaced by the number of unlocked stages across all level
            // types, so a score of zero is never reported.
            score = LevelDataHandler.Instance.levelData.TotalUnLockStagesInLevelsOfType(LevelType.All);
        }

        // The callback ignores whether the report succeeded.
        Social.ReportScore(score, GetLeaderBoardId(), (bool suc) => { });
    }

    private string GetLeaderBoardId()
    {
        return "YOUR_LEADERBOARD_ID";
    }
}
