using DG.Tweening;
using Lean.Touch;
using System.Collections.Generic;
using UnityEngine;

public class ControlsVisualFeedbackManager : MonoBehaviour
{
    private List<SwipeFeedbackObject> _swipeFeedbackObjects;

    private float maxEventTime = 0.6f; //Lifetime of a single swipe visual feedback gameobject
    private float feedbackZPosition = -8f; //Visual feedback z position from the camera

    private class SwipeFeedbackObject //Class used to store data about each swipe event when they happen
    {
        public LeanFinger finger;
        public Transform SwipeObjectTransform;
        public float lastEventTime;
        public Vector3 startPosition;
        public AudioSource audioSource;

        public SwipeFeedbackObject(LeanFinger _finger, Transform _objTransform, float _lastEventTime, Vector3 _startPos, AudioSource _audioSource)
        {
            finger = _finger;
            SwipeObjectTransform = _objTransform;
            lastEventTime = _lastEventTime;
            startPosition = _startPos;
            audioSource = _audioSource;
        }

        public void SetLastEventTime(float time) //Keeps track of the time of the last swipe event
        {
            lastEventTime = time;
        }
    }

    private void Awake()
    {
        // Capacity only presizes the list; more entries still grow it.
        _swipeFeedbackObjects = new List<SwipeFeedbackObject>(8); //Size for 4 fingers (8 because we're using 2 local players)
    }
    public void OnEnable()
    {
        LeanTouch.OnFingerDragged += OnFingerDragged; //Spawn swipe visual feedback when fingers are moved
        LeanTouch.OnFingerUp += OnFingerUp; //Remove swipe visual feedback when fingers are taken off the screen
        LeanTouch.OnFingerHeldSet += OnFingerHeldSet; //Remove swipe visual feedback when fingers are not moved
        PlayerManager.RegisterTapCallbacks(OnFingerTap); //Register taps
    }
    public void OnDisable()
    {
        LeanTouch.OnFingerDragged -= OnFingerDragged;
        LeanTouch.OnFingerUp -= OnFingerUp;
        // Taps are subscribed through PlayerManager.RegisterTapCallbacks, so these two lines only
        // undo subscriptions made elsewhere; removing a handler that was never added has no
        // effect.
        LeanTouch.OnFingerTap -= OnFingerTap;
        LeanTouch.OnFingerDown -= OnFingerTap;
        LeanTouch.OnFingerHeldSet -= OnFingerHeldSet;
    }
    private void OnFingerDragged(LeanFinger finger)
    {
        // While paused no trails are created or moved, but OnFingerUp still runs, so lifted
        // fingers are cleaned up during pause.
        if (!PauseManager.Paused) //Do nothing on pause
        {
            for (int i = 0; i < _swipeFeedbackObjects.Count; i++)
            {
                // Fingers are matched by Index, so at most one entry exists per finger index while
                // the list is kept through these handlers.
                if (_swipeFeedbackObjects[i].finger.Index == finger.Index) //Check if a swipe visual feedback object should already exist for that finger
                {
                    // Real time is used so the idle check in OnFingerHeldSet ignores timeScale.
                    _swipeFeedbackObjects[i].SetLastEventTime(Time.realtimeSinceStartup); //Update the lasteventtime variable
                    //Move the gameobject to the correct position
                    Vector3 pos = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());
                    pos = new Vector3(pos.x, pos.y, feedbackZPosition);
                    _swipeFeedbackObjects[i].SwipeObjectTransform.position = pos;

                    //Calculate the swipe feedback's sounds properties
                    float speed = finger.currentSpeed; //Calculate the swipe speed
                    _swipeFeedbackObjects[i].audioSource.volume = GameManager.instance.GetAudioManager().playerSFXData.SwipeVolumeBySpeed.Evaluate(speed);
                    _swipeFeedbackObjects[i].audioSource.panStereo = CalculateStereoPan(pos); //Set the stereo pan value based on swipe angle
                    // Returning here keeps the loop from creating a second object for the same
                    // finger.
                    return; //End the function when the correct visual feedback objects is found (most common case is only 1 object, but we can have multiple fingers swiping together)
                }
            }

            //If the function gets this far, it means the visual feedback object for the swiping finger event does not exist, therefore, we instantiate a new one.
            Vector3 position = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());
            position = new Vector3(position.x, position.y, feedbackZPosition);
            GameObject gO = EnemySpawner.instance._enemyPooling.GetPooledFeedback_Swipe(position); //Get the gameobject from the pool
            // startPosition is stored here but never read in this class.
            SwipeFeedbackObject sO = new SwipeFeedbackObject(finger, gO.transform, Time.realtimeSinceStartup, position, gO.GetComponent<AudioSource>()); //Initialize the new class object with all relevant info
            sO.SwipeObjectTransform.position = position;

            // A random clip is picked each time a new trail starts; the array must not be empty,
            // or the index is out of range.
            sO.audioSource.clip = GameManager.instance.GetAudioManager().playerSFXData.SFXPlayerSwipe[Random.Range(0, GameManager.instance.GetAudioManager().playerSFXData.SFXPlayerSwipe.Length)];
            sO.audioSource.loop = true;
            sO.audioSource.Play();

            _swipeFeedbackObjects.Add(sO); //Add the new class object to the list
        }
    }
    private void OnFingerHeldSet(LeanFinger finger)
    {
        if (!PauseManager.Paused) //Do nothing on pause
        {
            for (int i = 0; i < _swipeFeedbackObjects.Count; i++) //Loop the list of gameobjects
            {
                // The finger must also have been idle longer than maxEventTime, so a short rest
                // mid-swipe keeps its trail; with 0.6, a finger whose last drag was 0.7 s ago is
                // removed.
                if (_swipeFeedbackObjects[i].finger.Index == finger.Index && Time.realtimeSinceStartup - _swipeFeedbackObjects[i].lastEventTime > maxEventTime) //Find the swipe visual feedback object of this finger
                {
                    RemoveSwipeFeedbackObject(i);
                    return;
                }
            }
        }
    }
    private void OnFingerUp(LeanFinger finger)
    {
        for (int i = 0; i < _swipeFeedbackObjects.Count; i++) //Loop the list of gameobjects
        {
            if (_swipeFeedbackObjects[i].finger.Index == finger.Index) //Find the swipe visual feedback object of this finger
            {
                RemoveSwipeFeedbackObject(i);
                return;
            }
        }
    }
    private float CalculateStereoPan(Vector2 pos) //Calculates audio pan depending on swipe angle
    {
        float maxPan = 1;
        // The angle is measured from the screen centre to the finger's world position, not along
        // the swipe direction, so it only depends on where the finger currently is.
        float angle = Vector3.Angle(Vector2.up, pos);
        // Vector3.Angle returns 0 to 180, so this mirrors 90 to 180 back to 0 to 90 about the
        // horizon; an angle of 120 becomes 60 and gives a pan of about 0.67.
        angle = Mathf.Min(angle, 180 - angle); //Keep angle between 0 and 90

        float value = Mathf.Lerp(0, maxPan, angle / 90);

        // Angle carries no side, so the sign comes from x: negative on the left half of the screen.
        if (pos.x < 0) value *= -1;
        return value;
    }
    private void RemoveSwipeFeedbackObject(int index) //Removes a specifc swipe visual feedback object from the list
    {
        // The fade is started on the source and not awaited; the entry leaves the list at once, so
        // later drags by the same finger index start a new pooled object.
        _swipeFeedbackObjects[index].audioSource.DOFade(0, 1); //Fade out effect
        _swipeFeedbackObjects[index].SwipeObjectTransform.gameObject.GetComponent<SwipeLineRenderer>().RecycleSwipeObject(); //End the particle system
        _swipeFeedbackObjects.RemoveAt(index); //Remove object from the list
    }
    private void OnFingerTap(LeanFinger finger)
    {
        if (!PauseManager.Paused) //Do nothing on pause
        {
            GameObject gO = EnemySpawner.instance._enemyPooling.GetPooledFeedback_Tap();
            //Calculate the new position
            Vector3 pos = finger.GetLastWorldPosition(GameManager.instance.GetCameraDistance());
            gO.transform.position = new Vector3(pos.x, pos.y, feedbackZPosition);
        }
    }
}
