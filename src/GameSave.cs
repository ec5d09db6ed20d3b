/*
 * Holds one serializable snapshot of options, stats, palette and challenge data.
 */
using UnityEngine;

[System.Serializable]
public class GameSave 
{
    public static GameSave current;
    public int index;

    public OptionsData options;
    public StatsData stats;
    public PaletteData palette;
    public ChallengeData challenges;

    public GameSave(bool createNew)
    {
        index = 0;
        // With createNew true, the snapshot gets fresh data objects; otherwise it references the
        // data the GameManager currently holds.
        if (createNew)
        {
            options = new OptionsData();
            stats = new StatsData();
            palette = new PaletteData();
            challenges = new ChallengeData();
        }
        else
        {
            stats = GameManager.instance.GetStatsData();
            // These are the manager's own objects, so later changes to the live data show up here
            // too unless the getters hand back copies.
            options = GameManager.instance.optionsData;
            palette = GameManager.instance.GetPaletteManager().paletteData;
            challenges = GameManager.instance.GetChallengeManager().challengeData;
        }
    }
}
