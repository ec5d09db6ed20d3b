using DG.Tweening;
using UnityEngine;

public class InactiveOnDesktop : MonoBehaviour
{
    public bool AlsoInactiveOnAndroid;
    public bool DestroyObject;

    /// <summary>
    /// Destroying is permanent; otherwise the object is only deactivated and can be re-enabled
    /// later.
    /// </summary>
    private void Awake()
    {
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
