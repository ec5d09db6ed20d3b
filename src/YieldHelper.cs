using UnityEngine;

/// <summary>
/// Shared wait objects, so coroutines reuse one instance per delay instead of allocating a new
/// WaitForSeconds at each yield.
/// </summary>
public static class YieldHelper
{
    /*
		BE CAREFUL!!! WaitForSeconds OBJECTS SHOULD NOT BE PUT INSIDE A STRUCT, OTHERWISE YOU WILL HAVE SOME STRANGE BUGS (Unity VM issue)
	*/

    public static WaitForSeconds PointOneSeconds = new WaitForSeconds(0.1f);
    public static WaitForSeconds PointTwentyFiveSeconds = new WaitForSeconds(0.25f);
    public static WaitForSeconds PointThreeSeconds = new WaitForSeconds(0.3f);
    public static WaitForSeconds PointFiveSeconds = new WaitForSeconds(0.5f);
    public static WaitForSeconds OneSeconds = new WaitForSeconds(1);
    public static WaitForSeconds OnePointFiveSeconds = new WaitForSeconds(1.5f);
    public static WaitForSeconds TwoSeconds = new WaitForSeconds(2);
    public static WaitForSeconds ThreeSeconds = new WaitForSeconds(3);
    public static WaitForSeconds FourSeconds = new WaitForSeconds(4);
}
