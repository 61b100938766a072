/*
 * Shows or hides a Vuforia target's child renderers, colliders and canvases as its tracking status
 * changes, and publishes the result in TargetTracking for other scripts to poll. Start registers
 * this handler with the TrackableBehaviour on the same GameObject, and that behaviour then calls
 * OnTrackableStateChanged. OnDestroy unregisters it. DETECTED, TRACKED and EXTENDED_TRACKED lead
 * to OnTrackingFound, and every other status leads to OnTrackingLost. Subclasses can override
 * Start, OnDestroy and both hooks.
 */
using UnityEngine;
using Vuforia;

public class DefaultTrackableEventHandler : MonoBehaviour, ITrackableEventHandler
{
    #region PROTECTED_MEMBER_VARIABLES

    protected TrackableBehaviour mTrackableBehaviour;

    /// <summary>
    /// True only between an OnTrackingFound call and the next OnTrackingLost call;
    /// TargetGroupManager reads it every frame.
    /// </summary>
    public bool TargetTracking;

    #endregion // PROTECTED_MEMBER_VARIABLES



    #region UNITY_MONOBEHAVIOUR_METHODS

    protected virtual void Start()
    {
        // If this GameObject has no TrackableBehaviour, nothing is registered, no callbacks
        // arrive, and TargetTracking stays false.
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();
        if (mTrackableBehaviour)
        {
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
    }

    protected virtual void OnDestroy()
    {
        if (mTrackableBehaviour)
        {
            // Unregistering stops the behaviour from calling back into a handler that has been
            // destroyed.
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
        }
    }

    #endregion // UNITY_MONOBEHAVIOUR_METHODS



    #region PUBLIC_METHODS

    /// <summary>
    /// Implementation of the ITrackableEventHandler function called when the
    /// tracking state changes.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Worked cases: NOT_FOUND to TRACKED logs "found" and shows the content. TRACKED to
        // NOT_FOUND logs "lost" and hides it. UNKNOWN to NOT_FOUND falls to the last branch, which
        // hides the content without logging.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
            OnTrackingFound();
        }
        else if (previousStatus == TrackableBehaviour.Status.TRACKED &&
                 newStatus == TrackableBehaviour.Status.NOT_FOUND)
        {
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
            OnTrackingLost();
        }
        else
        {
            // For combo of previousStatus=UNKNOWN + newStatus=UNKNOWN|NOT_FOUND
            // Vuforia is starting, but tracking has not been lost or found yet
            // Call OnTrackingLost() to hide the augmentations
            OnTrackingLost();
        }
    }

    #endregion // PUBLIC_METHODS



    #region PRIVATE_METHODS

    protected virtual void OnTrackingFound()
    {
        // Passing true includes components on inactive children, so they are already enabled when
        // those objects are later activated.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);

        // Enable rendering:
        foreach (Renderer component in rendererComponents)
            component.enabled = true;

        // Enable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = true;

        // Enable canvas':
        foreach (Canvas component in canvasComponents)
            component.enabled = true;

        TargetTracking = true;
    }


    protected virtual void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true); 
        
        // Disable rendering:
        foreach (Renderer component in rendererComponents)
            component.enabled = false;

        // Disable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = false;

        // Disable canvas':
        foreach (Canvas component in canvasComponents)
            component.enabled = false;

        TargetTracking = false;
    }

    #endregion // PRIVATE_METHODS
}
