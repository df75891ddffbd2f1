// Stand-in for the Unity engine and its Google Play Games plug-in: only what the project calls.
using System;
using System.Reflection;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Calls only this object's method and throws if it is absent; Unity messages every
        /// component and logs an error instead.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        public static void SetInt(string key, int value) => System.IO.File.WriteAllText(key + ".pref", value.ToString());
    }

    public static class Social
    {
        public static object Active;
        public static LocalUser localUser = new();
        static string[] Ids => (Environment.GetEnvironmentVariable("PLAY_GAMES_ACHIEVEMENTS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
        /// <summary>
        /// Gives one null per listed id, where Unity passes loaded achievements.
        /// </summary>
        public static void LoadAchievements(Action<IAchievement[]> callback) => callback(new IAchievement[Ids.Length]);
        public static void ShowAchievementsUI() => Debug.Log("Achievements: " + string.Join(", ", Ids));
        public static void ReportScore(long score, string board, Action<bool> callback) { Debug.Log($"Reported {score} to {board}"); callback(true); }

        public class LocalUser
        {
            public void Authenticate(Action<bool> callback) => callback(Environment.GetEnvironmentVariable("PLAY_GAMES_ACCOUNT") is { Length: > 0 });
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface IAchievement { }
}

namespace UnityEngine.SocialPlatforms.GameCenter { }

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static void Activate() => UnityEngine.Social.Active = new PlayGamesPlatform();
        public void ShowLeaderboardUI(string id) => UnityEngine.Debug.Log("Leaderboard: " + id);
    }
}
