using System;
using System.Linq;

public enum LevelType
{
    All
}

[Serializable]
public class LevelData
{
    public int[] unLockStages;

    // All is the only type, so every level counts.
    public int TotalUnLockStagesInLevelsOfType(LevelType type)
    {
        return unLockStages.Sum();
    }
}
