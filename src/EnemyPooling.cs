/*
 * Keeps one list of ready instances for each pooled enemy and feedback prefab, so gameplay can
 * take an existing object instead of instantiating a new one and hand it back when done. Awake
 * creates the empty lists and a container object. The pools are first filled when play is clicked
 * for the first time, and topped up again after a YieldHelper wait that follows each game end. The
 * Get methods remove the first pooled object, activate it and call PoolingSetup, or instantiate a
 * fresh prefab when the list is empty. Objects come back through the static IPoolable.OnRecycle
 * event: OnRecycle calls PoolingReset and routes each object by its ePoolType into the matching
 * list through AddToList.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Script responsible for instantiating and pooling every Enemy prefab required in TD.TELROLIO.TapDefence application.
/// It mostly handles Pooling for various enemies and their feedbacks.
/// </summary>
public class EnemyPooling : MonoBehaviour
{
    // The pool values defines the max count of a container used.
    private const int Enemy_SingleClickEnemy = 14;
    private const int Enemy_MultiClickEnemy = 6;
    private const int Enemy_PushbackMultiClickEnemy = 3;
    private const int Enemy_RingEnemy = 6;
    private const int Enemy_SwipeEnemy = 64;
    private const int Enemy_SwapEnemy = 6;
    private const int Feedback_Swipe = 5;
    private const int Feedback_Tap = 14;
    private const int Feedback_SwipeEnemy_Death = 48;
    private const int Feedback_TapEnemy_Death = 8;

    /// <summary>
    /// Assigned in the Inspector. RefillPools instantiates from these to fill the pools, and each
    /// Get method instantiates from them directly when its pool is empty.
    /// </summary>
    [Header("Enemy Prefabs")]
    public GameObject Prefab_SingleClickEnemy;
    public GameObject Prefab_RingEnemy;
    public GameObject Prefab_MultiClickEnemy;
    public GameObject Prefab_PushbackMultiClickEnemy;
    public GameObject Prefab_SwipeEnemy;
    /// <summary>
    /// These two prefabs have no list or limit here; their Get methods instantiate them on every
    /// call.
    /// </summary>
    public GameObject Prefab_BounceBallEnemy;
    public GameObject Prefab_SmallSpikeBallEnemy;
    public GameObject Prefab_SwapEnemy;

    [Header("Feedbacks Prefabs")]
    public GameObject Prefab_SwipeFeedback;
    public GameObject Prefab_TapFeedback;
    public GameObject Prefab_Feedback_SwipeEnemy_Death;
    public GameObject Prefab_Feedback_TapEnemy_Death;

    /// <summary>
    /// Rebuilt in Awake. A list can grow past its limit, because OnRecycle appends every returned
    /// object, including those created by the fallback Instantiate in the Get methods.
    /// </summary>
    [Header("Pooling Lists")]
    public List<IPoolable> Pool_Enemy_SingleClickEnemy;
    public List<IPoolable> Pool_Enemy_RingEnemy;
    public List<IPoolable> Pool_Enemy_MultiClickEnemy;
    public List<IPoolable> Pool_Enemy_PushbackMultiClickEnemy;
    public List<IPoolable> Pool_Enemy_SwipeEnemy;
    public List<IPoolable> Pool_Enemy_SwapEnemy;
    public List<IPoolable> Pool_Feedback_Swipe;
    public List<IPoolable> Pool_Feedback_Tap;
    public List<IPoolable> Pool_Feedback_SwipeEnemy_Death;
    public List<IPoolable> Pool_Feedback_TapEnemy_Death;


    // Used for keeping the hierarchy tidier by gathering the pooled objects in a gameobject container.
    private Transform PoolContainerParent;

    // Required to being the game empty to prepare for the initial pool.
    bool _firstTimePlayed = true;


    #region Subscribe & Events

    /// <summary>
    /// These are static events, so the handlers must be removed in OnDisable; otherwise the events
    /// would keep calling this component after it is disabled or destroyed.
    /// </summary>
    private void OnEnable()
    {
        IPoolable.OnRecycle += OnRecycle;
        GameManager.OnGameEnded += OnGameEnded;
        MenuManager.OnPlayClicked += OnPlayClicked;
    }

    private void OnDisable()
    {
        // While IPoolable.OnRecycle has no handler at all, RecycleGameObject destroys returning
        // objects instead of raising the event.
        IPoolable.OnRecycle -= OnRecycle;
        GameManager.OnGameEnded -= OnGameEnded;
        MenuManager.OnPlayClicked -= OnPlayClicked;
    }

    private void OnPlayClicked()
    {
        // Only the first play fills the pools here. Later games rely on the refill that follows
        // OnGameEnded, so pressing play again does not instantiate a second full set.
        if (_firstTimePlayed)
        {
            _firstTimePlayed = false;
            RefillPools();
        }
    }

    // Required to refill the pools for the next game start.
    private void OnGameEnded()
    {
        // The refill runs in a coroutine, so it happens only after the
        // YieldHelper.OnePointFiveSeconds wait. Objects recycled during that wait already count
        // toward each pool's size, so fewer new ones are instantiated.
        StartCoroutine(AfterGamePoolRefill());
    }

    private IEnumerator AfterGamePoolRefill()
    {
        yield return YieldHelper.OnePointFiveSeconds;
        RefillPools();
    }

    #endregion


    #region Pooling

    private void Awake()
    {
        // Each list is created with its limit as capacity, so filling it up to the limit does not
        // reallocate. The lists start empty and are filled only by RefillPools or OnRecycle.
        Pool_Enemy_SingleClickEnemy = new List<IPoolable>(Enemy_SingleClickEnemy);
        Pool_Enemy_RingEnemy = new List<IPoolable>(Enemy_RingEnemy);
        Pool_Enemy_MultiClickEnemy = new List<IPoolable>(Enemy_MultiClickEnemy);
        Pool_Enemy_PushbackMultiClickEnemy = new List<IPoolable>(Enemy_PushbackMultiClickEnemy);
        Pool_Enemy_SwipeEnemy = new List<IPoolable>(Enemy_SwipeEnemy);
        Pool_Enemy_SwapEnemy = new List<IPoolable>(Enemy_SwapEnemy);
        Pool_Feedback_Swipe = new List<IPoolable>(Feedback_Swipe);
        Pool_Feedback_Tap = new List<IPoolable>(Feedback_Tap);
        Pool_Feedback_SwipeEnemy_Death = new List<IPoolable>(Feedback_SwipeEnemy_Death);
        Pool_Feedback_TapEnemy_Death = new List<IPoolable>(Feedback_TapEnemy_Death);

        // Creates an empty object in the active scene. AddToList parents every pooled object under
        // it.
        PoolContainerParent = new GameObject().transform;
        PoolContainerParent.name = "Pool Container";
    }

    /// <summary>
    /// Each loop starts at the pool's current Count and instantiates until the count reaches its
    /// limit, so only the shortfall is created. For example, with 5 single click enemies left in
    /// the pool, the first loop runs for i = 5 to 13 and adds 9, bringing the list to 14; if the
    /// list already holds 14 or more, the loop body never runs.
    /// </summary>
    private void RefillPools()
    {
        for (int i = Pool_Enemy_SingleClickEnemy.Count; i < Enemy_SingleClickEnemy; i++)
        {
            // The prefab's root must carry an IPoolable-derived component, because AddToList
            // dereferences the result. Enemy instances are not deactivated here: they keep the
            // prefab's active state and are only moved out of view by AddToList.
            IPoolable pooledObject = Instantiate(Prefab_SingleClickEnemy).GetComponent<IPoolable>();
            AddToList(pooledObject, Pool_Enemy_SingleClickEnemy);
        }

        for (int i = Pool_Enemy_RingEnemy.Count; i < Enemy_RingEnemy; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_RingEnemy).GetComponent<IPoolable>();
            AddToList(pooledObject, Pool_Enemy_RingEnemy);
        }

        for (int i = Pool_Enemy_MultiClickEnemy.Count; i < Enemy_MultiClickEnemy; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_MultiClickEnemy).GetComponent<IPoolable>();
            AddToList(pooledObject, Pool_Enemy_MultiClickEnemy);
        }

        for (int i = Pool_Enemy_PushbackMultiClickEnemy.Count; i < Enemy_PushbackMultiClickEnemy; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_PushbackMultiClickEnemy).GetComponent<IPoolable>();
            AddToList(pooledObject, Pool_Enemy_PushbackMultiClickEnemy);
        }

        for (int i = Pool_Enemy_SwipeEnemy.Count; i < Enemy_SwipeEnemy; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_SwipeEnemy).GetComponent<IPoolable>();
            AddToList(pooledObject, Pool_Enemy_SwipeEnemy);
        }

        for (int i = Pool_Enemy_SwapEnemy.Count; i < Enemy_SwapEnemy; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_SwapEnemy).GetComponent<IPoolable>();
            AddToList(pooledObject, Pool_Enemy_SwapEnemy);
        }

        // Unlike the enemies above, feedback objects are deactivated before being pooled.
        // ReadyPooledGameObject activates them later, which runs their OnEnable logic.
        for (int i = Pool_Feedback_Swipe.Count; i < Feedback_Swipe; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_SwipeFeedback).GetComponent<IPoolable>();
            pooledObject.gameObject.SetActive(false);
            AddToList(pooledObject, Pool_Feedback_Swipe);
        }

        for (int i = Pool_Feedback_Tap.Count; i < Feedback_Tap; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_TapFeedback).GetComponent<IPoolable>();
            pooledObject.gameObject.SetActive(false);
            AddToList(pooledObject, Pool_Feedback_Tap);
        }

        for (int i = Pool_Feedback_SwipeEnemy_Death.Count; i < Feedback_SwipeEnemy_Death; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_Feedback_SwipeEnemy_Death).GetComponent<IPoolable>();
            pooledObject.gameObject.SetActive(false);
            AddToList(pooledObject, Pool_Feedback_SwipeEnemy_Death);
        }

        for (int i = Pool_Feedback_TapEnemy_Death.Count; i < Feedback_TapEnemy_Death; i++)
        {
            IPoolable pooledObject = Instantiate(Prefab_Feedback_TapEnemy_Death).GetComponent<IPoolable>();
            pooledObject.gameObject.SetActive(false);
            AddToList(pooledObject, Pool_Feedback_TapEnemy_Death);
        }
    }

    /// <summary>
    /// Handler for the static IPoolable.OnRecycle event. PoolingReset runs first, then the type the
    /// object stored through SetPoolType selects the destination list.
    /// </summary>
    private void OnRecycle(IPoolable objToRecycle, ePoolType poolType)
    {
        objToRecycle.PoolingReset();

        switch (poolType)
        {
            case ePoolType.Enemy_SingleClick:
                AddToList(objToRecycle, Pool_Enemy_SingleClickEnemy);
                break;
            case ePoolType.Enemy_RingEnemy:
                AddToList(objToRecycle, Pool_Enemy_RingEnemy);
                break;
            case ePoolType.Enemy_MultiClickEnemy:
                AddToList(objToRecycle, Pool_Enemy_MultiClickEnemy);
                break;
            case ePoolType.Enemy_PushbackMultiClickEnemy:
                AddToList(objToRecycle, Pool_Enemy_PushbackMultiClickEnemy);
                break;
            case ePoolType.Enemy_SwipeEnemy:
                AddToList(objToRecycle, Pool_Enemy_SwipeEnemy);
                break;
            case ePoolType.Enemy_SwapEnemy:
                AddToList(objToRecycle, Pool_Enemy_SwapEnemy);
                break;
            // Only the swipe feedback and the two death feedbacks are deactivated here. The tap
            // feedback and enemy cases leave the active state to the object's own PoolingReset.
            case ePoolType.Feedback_Swipe:
                objToRecycle.gameObject.SetActive(false);
                AddToList(objToRecycle, Pool_Feedback_Swipe);
                break;
            case ePoolType.Feedback_Tap:
                AddToList(objToRecycle, Pool_Feedback_Tap);
                break;
            case ePoolType.Feedback_Swipe_Death:
                objToRecycle.gameObject.SetActive(false);
                AddToList(objToRecycle, Pool_Feedback_SwipeEnemy_Death);
                break;
            case ePoolType.Feedback_Tap_Death:
                objToRecycle.gameObject.SetActive(false);
                AddToList(objToRecycle, Pool_Feedback_TapEnemy_Death);
                break;
            // Any pool type without a case is logged and destroyed, so it never enters a list.
            default:
                CustomLogger.Log("Unimplemented Pool Type Object !");
                Destroy(objToRecycle.gameObject);
                break;
        }
    }

    /// <summary>
    /// Shared by refilling and recycling. Every object put into a pool is parented under
    /// PoolContainerParent and moved to (5000, 5000, 5000), then appended at the end of the list.
    /// </summary>
    private void AddToList(IPoolable objToRecycle, List<IPoolable> poolToFill)
    {
        objToRecycle.transform.parent = PoolContainerParent;
        objToRecycle.transform.position = Vector3.one * 5000f;
        poolToFill.Add(objToRecycle);
    }

    #endregion Pooling

    #region Spawning

    public GameObject GetPooledEnemy_Ring()
    {
        // Takes the object at index 0. RemoveAt(0) shifts the rest down and recycled objects are
        // appended at the end, so objects are handed out in the order they were pooled.
        if (Pool_Enemy_RingEnemy.Count > 0)
        {
            IPoolable pooledObject = Pool_Enemy_RingEnemy[0];
            Pool_Enemy_RingEnemy.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            // When the pool is empty a fresh instance is returned without going through
            // ReadyPooledGameObject. PoolingSetup is therefore not called here and the instance is
            // not under the pool container, though it joins this pool once it is recycled.
            CustomLogger.Log("Pooling : Spawning additonnal ring enemy !");
            return Instantiate(Prefab_RingEnemy);
        }
    }

    public GameObject GetPooledEnemy_SingleClick()
    {
        if (Pool_Enemy_SingleClickEnemy.Count > 0)
        {
            IPoolable pooledObject = Pool_Enemy_SingleClickEnemy[0];
            Pool_Enemy_SingleClickEnemy.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal singleclick enemy !");
            return Instantiate(Prefab_SingleClickEnemy);
        }

    }

    public GameObject GetPooledEnemy_MultiClick()
    {
        if (Pool_Enemy_MultiClickEnemy.Count > 0)
        {
            IPoolable pooledObject = Pool_Enemy_MultiClickEnemy[0];
            Pool_Enemy_MultiClickEnemy.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal multiclick enemy !");

            return Instantiate(Prefab_MultiClickEnemy);
        }


    }

    public GameObject GetPooledEnemy_Pushback()
    {
        if (Pool_Enemy_PushbackMultiClickEnemy.Count > 0)
        {
            IPoolable pooledObject = Pool_Enemy_PushbackMultiClickEnemy[0];
            Pool_Enemy_PushbackMultiClickEnemy.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal pushback enemy !");

            return Instantiate(Prefab_PushbackMultiClickEnemy);
        }


    }

    public GameObject GetPooledEnemy_Swipe()
    {
        if (Pool_Enemy_SwipeEnemy.Count > 0)
        {
            IPoolable pooledObject = Pool_Enemy_SwipeEnemy[0];
            Pool_Enemy_SwipeEnemy.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal swipe enemy !");
            return Instantiate(Prefab_SwipeEnemy);
        }
    }

    // Not pooled, instantiated on each request.
    public GameObject GetPooledEnemy_BounceBall()
    {
        CustomLogger.Log("Pooling : Bounce Ball Pooling not implemented. Instantiating instead !");
        return Instantiate(Prefab_BounceBallEnemy);
    }

    // Not pooled, instantiated on each request.
    public GameObject GetPooledEnemy_SmallSpikeBall()
    {
        CustomLogger.Log("Pooling : Small Spike Ball Pooling not implemented. Instantiating instead !");
        return Instantiate(Prefab_SmallSpikeBallEnemy);
    }

    public GameObject GetPooledEnemy_Swap()
    {
        if (Pool_Enemy_SwapEnemy.Count > 0)
        {
            IPoolable pooledObject = Pool_Enemy_SwapEnemy[0];
            Pool_Enemy_SwapEnemy.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal swap enemy !");
            return Instantiate(Prefab_SwapEnemy);
        }
    }

    public GameObject GetPooledFeedback_Swipe(Vector3 startPos)
    {
        if (Pool_Feedback_Swipe.Count > 0)
        {
            IPoolable pooledObject = Pool_Feedback_Swipe[0];
            // The position is set before ReadyPooledGameObject activates the object, so its
            // OnEnable and PoolingSetup already see startPos. The fallback passes startPos to
            // Instantiate to get the same result.
            pooledObject.transform.position = startPos;
            Pool_Feedback_Swipe.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal Swipe Feedback !");
            return Instantiate(Prefab_SwipeFeedback, startPos, Quaternion.identity);
        }
    }

    public GameObject GetPooledFeedback_Tap()
    {
        if (Pool_Feedback_Tap.Count > 0)
        {
            IPoolable pooledObject = Pool_Feedback_Tap[0];
            Pool_Feedback_Tap.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal Tap Feedback !");
            return Instantiate(Prefab_TapFeedback);
        }
    }

    public GameObject GetPooledFeedback_SwipeEnemy_Death()
    {
        if (Pool_Feedback_SwipeEnemy_Death.Count > 0)
        {
            IPoolable pooledObject = Pool_Feedback_SwipeEnemy_Death[0];
            Pool_Feedback_SwipeEnemy_Death.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal SwipeEnemy Death Feedback !");
            return Instantiate(Prefab_Feedback_SwipeEnemy_Death);
        }
    }


    public GameObject GetPooledFeedback_TapEnemy_Death()
    {
        if (Pool_Feedback_TapEnemy_Death.Count > 0)
        {
            IPoolable pooledObject = Pool_Feedback_TapEnemy_Death[0];
            Pool_Feedback_TapEnemy_Death.RemoveAt(0);
            return ReadyPooledGameObject(pooledObject);
        }
        else
        {
            CustomLogger.Log("Pooling : Spawning additonnal TapEnemy Death Feedback !");
            return Instantiate(Prefab_Feedback_TapEnemy_Death);
        }
    }

    /// <summary>
    /// Activation comes first, so the object's OnEnable runs before PoolingSetup. In the feedback
    /// classes, OnEnable starts the coroutine that later recycles the object.
    /// </summary>
    private GameObject ReadyPooledGameObject(IPoolable pooledObject)
    {
        pooledObject.gameObject.SetActive(true);
        pooledObject.PoolingSetup();

        return pooledObject.gameObject;
    }
    #endregion


}
