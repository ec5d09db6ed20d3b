/*
 * Turns this object every frame so its forward axis points from its position toward a camera
 * transform.
 */
using UnityEngine;

public class FaceCamera : MonoBehaviour
{
    public Transform targetCamera;
    public bool ChooseInverseCamera;

    #region unity methods
    private void Awake()
    {
        // A camera assigned in the inspector is kept. Otherwise the object named "Main Camera" is
        // looked up by name, or "Main Camera_Inverse" when ChooseInverseCamera is set.
        if (targetCamera == null)
        {
            if (!ChooseInverseCamera)
            {
                targetCamera = GameObject.Find("Main Camera").transform;
            }
            else
            {
                targetCamera = GameObject.Find("Main Camera_Inverse").transform;
            }
        }
    }

    void Update()
    {
        // LookRotation takes the direction from this object to the camera, so the object's forward
        // axis points at the camera.
        transform.rotation = Quaternion.LookRotation(targetCamera.transform.position - transform.position);
    }
    #endregion
}
