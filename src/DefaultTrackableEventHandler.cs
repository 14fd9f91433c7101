/*
 * Shows or hides everything under this object as the tracker reports its target found or lost.
 * Start registers this handler with the TrackableBehaviour on the same object, which then calls
 * OnTrackableStateChanged. That method sends DETECTED, TRACKED and EXTENDED_TRACKED to
 * OnTrackingFound and every other status to OnTrackingLost, which enable or disable every child
 * Renderer and Collider.
 */
using UnityEngine;



/// <summary>
/// A custom handler that implements the ITrackableEventHandler interface.
/// </summary>
public class DefaultTrackableEventHandler : MonoBehaviour,
                                            ITrackableEventHandler
{
    #region PRIVATE_MEMBER_VARIABLES
 
    private TrackableBehaviour mTrackableBehaviour;
 
    #endregion // PRIVATE_MEMBER_VARIABLES
 
    #region UNTIY_MONOBEHAVIOUR_METHODS
 
    void Start()
    {
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();
        // Without a TrackableBehaviour on this object nothing is registered, no callbacks arrive,
        // and the children keep whatever state the scene gave them.
        if (mTrackableBehaviour)
        {
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
    }
 
    #endregion // UNTIY_MONOBEHAVIOUR_METHODS
 
    #region PUBLIC_METHODS
 
    /// <summary>
    /// Implementation of the ITrackableEventHandler function called when the
    /// tracking state changes.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // EXTENDED_TRACKED counts as found, so content stays shown under extended tracking.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED
			||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            OnTrackingFound();
        }
        else
        {
            OnTrackingLost();
        }
    }
 
    #endregion // PUBLIC_METHODS
 
    #region PRIVATE_METHODS
 
    private void OnTrackingFound()
    {
        // Passing true also collects components on inactive child objects; enabling them does not
        // activate those objects.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
 
        // Enable rendering:
        foreach (Renderer component in rendererComponents)
        {
            component.enabled = true;
        }
 
        // Enable colliders:
        foreach (Collider component in colliderComponents)
        {
            component.enabled = true;
        }
 
        Debug.Log("Trackable " + mTrackableBehaviour.TrackableName
            + " found");
    }
 
 
    private void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
 
        // Disable rendering:
        foreach (Renderer component in rendererComponents)
            component.enabled = false;
 
        // Disable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = false;
 
        Debug.Log("Trackable " + mTrackableBehaviour.TrackableName
            + " lost");
    }
 
    #endregion // PRIVATE_METHODS
}
