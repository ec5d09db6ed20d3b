using System.IO;
using UnityEngine;

/// <summary>
/// Keeps GameSave.current in one JSON file (JsonUtility) under Application.persistentDataPath.
/// </summary>
public static class SaveAndLoad
{
    private const string SAVE_FILE_NAME = "GameSave.json";

    private static string GetSavePath()
    {
        return Path.Combine(Application.persistentDataPath, SAVE_FILE_NAME);
    }

    /// <summary>
    /// Reads the save file into GameSave.current, or starts a fresh save when there is no file yet.
    /// </summary>
    public static void Load()
    {
        string path = GetSavePath();
        if (File.Exists(path))
            GameSave.current = JsonUtility.FromJson<GameSave>(File.ReadAllText(path));
        else
            GameSave.current = new GameSave(true);
    }

    /// <summary>
    /// Writes GameSave.current to the save file, replacing the previous one.
    /// </summary>
    public static void Save()
    {
        File.WriteAllText(GetSavePath(), JsonUtility.ToJson(GameSave.current));
    }
}
