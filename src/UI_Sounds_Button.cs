/*
 * Caches the Image on this GameObject in Start, then calls the public UpdateUI once.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Sounds_Button : MonoBehaviour
{
    public Color		ColorOn;
    public Color		ColorOff;

    private Image		_image;

    void Start( )
    {
        _image = GetComponent<Image>( );

        UpdateUI( );
    }

    public void UpdateUI( )
    {
    }
}
