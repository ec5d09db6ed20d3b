/*
 * Loads key/value text for the chosen language from a JSON TextAsset under Resources and serves
 * lookups by eLocalizedValues key. A language change from GameManager triggers a reload, and each
 * reload raises OnLocalizationChanged so listeners can refresh their text. GenerateJSON is a
 * separate file-system routine that rewrites the per-language .txt files so each holds an entry
 * for the first 106 keys. LanguageToString gives display names used by the language menu.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class LocalizationManager : MonoBehaviour
{
  // Localization
  public static string resourcesPath = "Assets/Resources/";
  public static string path = "Localization/";

  /// <summary>
  /// Singleton reference: the first instance to wake claims it and later duplicates destroy their
  /// GameObject.
  /// </summary>
  public static LocalizationManager instance;
  public static event Action OnLocalizationChanged;

  private Dictionary<string, string> localizedText;
  private bool isReady = false;
  private eLanguages _currentLanguage;
  private string missingTextString = "%Missing : ";

  #region INIT
  void OnEnable ()
  {
    GameManager.OnOptionsLanguage += OnOptionsLanguage;
  }

  void OnDisable ()
  {
    GameManager.OnOptionsLanguage -= OnOptionsLanguage;
  }

  /// <summary>
  /// The int from the options event is cast straight to eLanguages, so it must match that enum's
  /// ordering.
  /// </summary>
  private void OnOptionsLanguage (int language)
  {
    _currentLanguage = (eLanguages)language;
    LoadLocalizedText (_currentLanguage);
  }

  private void Awake ()
  {
    if (instance == null)
    {
      instance = this;
    }
    else if (instance != this)
    {
      Destroy (gameObject);
    }
    DontDestroyOnLoad (gameObject);
  }

  private void LoadLocalizedText (eLanguages language)
  {
    // Resources.Load takes a path with no extension, for example "Localization/French" for
    // eLanguages.French.
    string textPath = Path.Combine (path, language.ToString ());
    TextAsset jsonFile = (TextAsset)Resources.Load (textPath);

    // On a missing file the old dictionary stays in place, so after an earlier successful load
    // isReady remains true and the previous language keeps being served.
    if (jsonFile != null)
    {
      localizedText = new Dictionary<string, string> ();
      string dataAsJson = jsonFile.text;
      LocalizationData loadedData = JsonUtility.FromJson<LocalizationData> (dataAsJson);

      for (int i = 0; i < loadedData.items.Length; i++)
      {
        // Dictionary.Add throws on a repeated key, so a JSON file with duplicate keys aborts the
        // load partway.
        localizedText.Add (loadedData.items[i].key, loadedData.items[i].value);
      }
    }
    else
    {
      CustomLogger.LogError ("Cannot find file : " + textPath);
    }

    isReady = localizedText != null;

    // Raised even when the file was not found, so listeners re-read text in both cases.
    if (OnLocalizationChanged != null)
    {
      OnLocalizationChanged ();
    }
  }

  public string GetLocalizedValue (eLocalizedValues key)
  {
    // Lookups before any successful load return an empty string; a key absent from the file
    // returns missingTextString followed by the key name.
    string result = string.Empty;

    if (isReady)
    {
      if (!localizedText.TryGetValue (key.ToString (), out result))
      {
        result = missingTextString + key;
      }
    }
    else
    {
      CustomLogger.Log ("LOCALIZATION NOT READY");
    }

    return result;
  }
  #endregion

  public bool GetIsReady ()
  {
    return isReady;
  }

  /// <summary>
  /// For every language, it reads the existing .txt file with System.IO, keeps its entries, adds an
  /// empty value for any of the first 106 eLocalizedValues that are missing, and writes the result
  /// back to the same path. It creates the file with all-empty values if none exists.
  /// </summary>
  public void GenerateJSON ()
  {
    // Loop on all files
    for (int fileIt = 0; fileIt < (int)eLanguages.Count; ++fileIt)
    {
      // LOAD FILE FOR CURRENT LANGUAGE IF IT EXISTS
      string filePath = Path.Combine (resourcesPath + path, ((eLanguages)fileIt).ToString () + ".txt");

      Dictionary<string, string> loadedLocalizedText = new Dictionary<string, string> ();
      // If it exists, load its keys and values in the dictionary
      if (File.Exists (filePath))
      {
        string dataAsJson = File.ReadAllText (filePath);
        LocalizationData loadedData = JsonUtility.FromJson<LocalizationData> (dataAsJson);

        for (int i = 0; i < loadedData.items.Length; i++)
        {
          loadedLocalizedText.Add (loadedData.items[i].key, loadedData.items[i].value);
        }

        // ADD MISSING KEYS AS VALUE = EMPTY STRING
        for (int enumIt = 0; enumIt < 106; ++enumIt)
        {
          string result;
          if (!loadedLocalizedText.TryGetValue (((eLocalizedValues)enumIt).ToString (), out result))
          {
            loadedLocalizedText.Add (((eLocalizedValues)enumIt).ToString (), string.Empty);
          }
        }
      } // If it doesn't exist, create keys, all empty
      else
      {
        for (int enumIt = 0; enumIt < 106; ++enumIt)
        {
          loadedLocalizedText.Add (((eLocalizedValues)enumIt).ToString (), string.Empty);
        }
      }

      // Setup new loaded localized text & generate file
      string[] keys = new string[loadedLocalizedText.Count];
      // Item order in the written file follows the dictionary's enumeration order, not enum order.
      loadedLocalizedText.Keys.CopyTo (keys, 0);

      LocalizationData dataToGenerate = new LocalizationData ();
      dataToGenerate.items = new LocalizationItem[loadedLocalizedText.Count];
      for (int i = 0; i < keys.Length; i++)
      {
        string value;
        if (!loadedLocalizedText.TryGetValue (keys[i], out value))
        {
          value = string.Empty;
        }

        dataToGenerate.items[i] = new LocalizationItem (keys[i], value);
      }

      File.WriteAllText (filePath, JsonUtility.ToJson (dataToGenerate));
    }
  }

  public static string LanguageToString (eLanguages lang)
  {
    switch (lang)
    {
      case eLanguages.English:
        return "English";
      case eLanguages.French:
        return "Français";
      case eLanguages.Spanish:
        return "Español";
      case eLanguages.German:
        return "Deutsch";
      case eLanguages.Italian:
        return "Italiano";
      case eLanguages.Turkish:
        return "Türkçe";
      default:
        {
          CustomLogger.LogError ("No Language to string implemented for language : " + lang);
          // Unknown languages yield the enum name followed by " UNIMPLEMENTED" and log an error
          // instead of throwing.
          return lang + " UNIMPLEMENTED";
        }
    }
  }
}
