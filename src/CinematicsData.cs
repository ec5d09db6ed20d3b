/*
 * Holds clips and pitch settings for the intro, finale and challenge-change cinematics as a
 * ScriptableObject asset; each orb sound pairs its clip array with a starting pitch and a per-step
 * shift.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "CInematicsSettingsData", menuName = "Audio/CinematicsSettings", order = 10)]
public class CinematicsData : ScriptableObject
{
    [Header("Intro")]
    public AudioClip IntroStart;
    public AudioClip[] IntroOrbReleased;
    public float IntroOrbPitchStart = 1f;
    public float IntroOrbPitchShift = .05f;
    
    [Header("Finale")]
    public AudioClip FinaleFailStart;
    public AudioClip FinaleSuccessStart;
    public AudioClip[] FinaleOrbSpawn;
    public AudioClip[] FinaleMissingOrbSpawn;
    public float FinaleOrbPitchStart = -1.8f;
    public float FinaleOrbPitchShift = -.05f;
    public AudioClip[] FinaleOrbFusion;
    
    [Header("Challenge Change")]
    public AudioClip ChallengeSuccessStart;
    public AudioClip ChallengeChangeStart;
}
