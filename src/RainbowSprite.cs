/*
 * Cycles this object's SpriteRenderer through four key colours in an endless loop while enabled.
 * OnEnable restarts the ChangeColors coroutine from red, and OnDisable stops it.
 */
using System.Collections;
using UnityEngine;

public class RainbowSprite : MonoBehaviour
{
    private SpriteRenderer _sprite;
    private Color _color;

    public float _animTime = 2f;

    void Awake()
    {
        _sprite = GetComponent<SpriteRenderer>();
    }

    void OnEnable()
    {
        StartCoroutine(ChangeColors());
    }

    void OnDisable()
    {
        StopAllCoroutines();
    }

    IEnumerator ChangeColors()
    {
        // Key colours in order are red, (0.5, 1, 0), cyan and (0.5, 0, 1); the fourth leg returns
        // to red to close the loop.
        Color rainbow1 = new Color(255.0f / 255.0f, 0.0f / 255.0f, 0.0f / 255.0f);
        Color rainbow2 = new Color(0.5f, 255.0f / 255.0f, 0.0f / 255.0f);
        Color rainbow3 = new Color(0.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f);
        Color rainbow4 = new Color(0.5f, 0.0f / 255.0f, 255.0f / 255.0f);

        while (true)
        {
            // redToGreen
            for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / _animTime)
            {
                _color = Color.Lerp(rainbow1, rainbow2, t);
                _sprite.color = _color;
                yield return null;
            }

            // greenToBlue
            for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / _animTime)
            {
                _color = Color.Lerp(rainbow2, rainbow3, t);
                _sprite.color = _color;
                yield return null;
            }

            // blueToPurple
            for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / _animTime)
            {
                _color = Color.Lerp(rainbow3, rainbow4, t);
                _sprite.color = _color;
                yield return null;
            }

            // purpleToRed
            for (float t = 0.0f; t < 1.0f; t += Time.deltaTime / _animTime)
            {
                _color = Color.Lerp(rainbow4, rainbow1, t);
                _sprite.color = _color;
                yield return null;
            }
        }
    }
}
