// Does Unity's part, then what game code and buttons call.
var levels = new LevelDataHandler();
levels.SendMessage("Awake");
levels.levelData.unLockStages = System.Array.ConvertAll(args, int.Parse);
var social = new SocialManager();
social.Init();
social.SendMessage("Start");
social.ReportScore();
social.ShowLeaderboard();
social.ShowAchievement();
