/*
 * At Awake, disables or destroys its object on non-mobile platforms, and on Android too when the
 * flag is set; InactiveOnMobile only holds a DestroyObject flag.
 */
using DG.Tweening;
using UnityEngine;

public class InactiveOnDesktop : MonoBehaviour
{
    public bool AlsoInactiveOnAndroid;
    public bool DestroyObject;

    private void Awake()
    {
        // Mobile builds keep the object, except Android when AlsoInactiveOnAndroid is set.
        if (Application.isMobilePlatform && !(AlsoInactiveOnAndroid && Application.platform == RuntimePlatform.Android))
            return;

        if (DestroyObject)
            Destroy(gameObject);
        else
            gameObject.SetActive(false);
    }
}

public class InactiveOnMobile : MonoBehaviour
{
    public bool DestroyObject;
}
