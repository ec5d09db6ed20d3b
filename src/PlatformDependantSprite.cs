/*
 * Picks the mobile or desktop sprite once at Awake by Application.isMobilePlatform; with no
 * SpriteRenderer on the object it does nothing.
 */
using UnityEngine;

public class PlatformDependantSprite : MonoBehaviour
{
    public Sprite desktop;
    public Sprite mobile;

    private void Awake()
    {
        UpdateSprite();
    }

    void UpdateSprite ()
    {
        SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
        if (spriteRenderer != null)
        {
            spriteRenderer.sprite = Application.isMobilePlatform ? mobile : desktop;
        }
    }
}
