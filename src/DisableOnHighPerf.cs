/*
 * Sets goToActivate active or inactive from the low-quality option, once at Start and again on
 * every GameManager high-performance options event raised while this component is enabled.
 */
using UnityEngine;

public class DisableOnHighPerf : MonoBehaviour
{
    public GameObject goToActivate;
    public bool EnableInstead;

    #region unity methods
    private void Start()
    {
        CheckActivation();
    }
    private void OnEnable()
    {
        GameManager.OnOptionsHighPerf += OnOptionsHighPerf;
    }
    private void OnDisable()
    {
        GameManager.OnOptionsHighPerf -= OnOptionsHighPerf;
    }
    #endregion

    #region callbacks
    private void OnOptionsHighPerf(bool newValue)
    {
        CheckActivation();
    }
    #endregion

    #region private methods
    private void CheckActivation()
    {
        // The event's value is ignored and the option is read again. With EnableInstead false, the
        // target is active only when low_quality is false; setting EnableInstead to true reverses
        // this.
        bool desiredValue = EnableInstead == GameManager.instance.optionsData.low_quality;
        goToActivate.SetActive(desiredValue);
    }
    #endregion
}
