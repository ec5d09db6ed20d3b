using System;
using UnityEngine;



/// <summary>
/// Interface for all gameobjects handled for automated Pooling system. 
/// Constraints are a "PoolingSetup" and a "PoolingReset" function which will be called respectively when spawning and recycling the object in the pool.
/// The interface automatically handles their recycling process when needed by fetching the object type at creation ./!\ 
/// Do not forget to call SetPoolType in the awake, before any logic handled by RecycleGameObject.
/// </summary>
public abstract class IPoolable : MonoBehaviour
{
    /// <summary>
    /// Raised with the object's pool type so the pool owner can file it in the matching list.
    /// </summary>
    public static event Action<IPoolable, ePoolType> OnRecycle;

    private ePoolType _poolType;

    public abstract void PoolingSetup();

    public abstract void PoolingReset();

    protected void RecycleGameObject()
    {
        // With no subscriber the object is destroyed, so a recycle never leaves it active with
        // nobody to store it.
        if (OnRecycle != null)
            OnRecycle.Invoke(this, _poolType);
        else
        {
            CustomLogger.Log("No One Listening to the pool event ! Deleting instead.");
            Destroy(gameObject);
        }

    }

    /// <summary>
    /// Must be called in Awake; otherwise _poolType keeps its enum default and the object is
    /// recycled under that type.
    /// </summary>
    protected void SetPoolType(ePoolType type)
    {
        _poolType = type;
    }
}
