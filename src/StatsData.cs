/*
 * Holds one game's counters, lifetime counters, a best score and one float as public fields with
 * no logic, so any code that reads or writes them must keep them consistent.
 */
using UnityEngine;

/// <summary>
/// Unity serializers such as JsonUtility key public fields by name, so renaming a field stops
/// earlier serialized values from loading into it.
/// </summary>
[System.Serializable]
public class StatsData
{
    /// <summary>
    /// The class sets no bounds and does no resets, so each counter starts at zero on construction.
    /// </summary>
    public int game_amt_singleclick_kills;
    public int game_amt_multiclick_kills;
    public int game_amt_pushbackmulticlick_kills;
    public int game_amt_ring_kills;
    public int game_amt_swipe_kills;
    public int game_amt_bounceball_kills;
    public int game_amt_swapclick_kills;
    public int game_amt_waves_survived;
    public int game_amt_points;
    public int lifetime_amt_singleclick_kills;
    public int lifetime_amt_multiclick_kills;
    public int lifetime_amt_pushbackmulticlick_kills;
    public int lifetime_amt_ring_kills;
    public int lifetime_amt_swipe_kills;
    public int lifetime_amt_bounceball_kills;
    public int lifetime_amt_waves_survived;
    public int lifetime_amt_points;
    public int lifetime_amt_deaths_total;
    public int lifetime_amt_deaths_singleclick;
    public int lifetime_amt_deaths_multiclick;
    public int lifetime_amt_deaths_pushbackmulticlick;
    public int lifetime_amt_deaths_ring;
    public int lifetime_amt_deaths_swipe;
    public int lifetime_amt_deaths_bounceball;
    public int lifetime_amt_deaths_swapclick;
    public int lifetime_amt_deaths_objectives;
    public int best_amt_points;
    /// <summary>
    /// This is the only float field, and it defaults to 0f.
    /// </summary>
    public float difficulty_reduction_value;
}
