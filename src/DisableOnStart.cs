/*
 * Deactivates its GameObject at Start, then removes this component so the step runs only once.
 */
using UnityEngine;

public class DisableOnStart : MonoBehaviour
{
    #region unity methods
    void Start()
    {
        gameObject.SetActive(false);
        Destroy(this);
    }
    #endregion
}
