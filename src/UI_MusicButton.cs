/*
 * Caches the Image on its GameObject at Start, then calls the public UpdateUI, which other code
 * can also call.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_MusicButton : MonoBehaviour
{
  public Color ColorOn;
  public Color ColorOff;

  Image _image;

  // Use this for initialization
  void Start ()
  {
    _image = GetComponent<Image> ();
    UpdateUI ();
  }

  public void UpdateUI ()
  {
  }
}
