/*
 * Keeps one LevelData; Instance points here once Awake has run.
 */
using biscuit.Utils;

public class LevelDataHandler : SingletonMonoBehaviour<LevelDataHandler>
{
    public LevelData levelData = new LevelData();
}
