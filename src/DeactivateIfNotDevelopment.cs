/*
 * Destroys its own GameObject as soon as it wakes, with no condition checked.
 */
using UnityEngine;

public class DeactivateIfNotDevelopment : MonoBehaviour
{
    #region unity methods
    private void Awake()
    {
        Destroy(gameObject);
    }
    #endregion
}
