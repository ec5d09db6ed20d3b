/// <summary>
/// Content of one localization file, read and written with JsonUtility:
/// {"items":[{"key":"LOC_MENU_UNLOCKED","value":"..."}, ...]}.
/// </summary>
[System.Serializable]
public class LocalizationData
{
    public LocalizationItem[] items;
}
