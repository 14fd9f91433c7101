/*
 * Registers with the TrackableBehaviour on its own object and, whenever tracking status changes,
 * switches every Renderer, Collider and WireframeBehaviour beneath it on or off together. DETECTED
 * and TRACKED count as found and any other status counts as lost, so the attached content only
 * shows and collides while the target is seen. Each switch logs the trackable's name.
 */
using UnityEngine;


public class WireframeTrackableEventHandler : MonoBehaviour, ITrackableEventHandler
{
    #region PRIVATE_MEMBER_VARIABLES
    
    /// <summary>
    /// Looked up in Start; if the object has none, the field stays null and no callbacks are
    /// registered.
    /// </summary>
    private TrackableBehaviour mTrackableBehaviour;
    
    #endregion // PRIVATE_MEMBER_VARIABLES
	
    #region UNTIY_MONOBEHAVIOUR_METHODS
    
    void Start()
    {
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();
        // Unity's bool conversion is false for a missing or destroyed component, which skips
        // registration.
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
        // previousStatus is never compared, so repeated found or lost reports simply reapply the
        // same state.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED)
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
		// Passing true also gathers components on inactive children, so they already have the
		// right state when those children become active.
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
		WireframeBehaviour[] wireframeBehaviourComponents = GetComponentsInChildren<WireframeBehaviour>(true);
		
        // Enable rendering:
        foreach (Renderer rendererComponent in rendererComponents)
        {
            rendererComponent.enabled = true;
        }
		
        // Enable colliders:
        foreach (Collider colliderComponent in colliderComponents)
        {
            colliderComponent.enabled = true;
        }
		
        // Enable wireframes:
        foreach (WireframeBehaviour wireframeBehaviourComponent in wireframeBehaviourComponents)
        {
            wireframeBehaviourComponent.enabled = true;
        }
		
        Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
    }
    
    private void OnTrackingLost()
    {
		// Searched again on each call rather than cached, so children added after Start are
		// toggled as well.
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
		WireframeBehaviour[] wireframeBehaviourComponents = GetComponentsInChildren<WireframeBehaviour>(true);
		
        // Disable rendering:
        foreach (Renderer rendererComponent in rendererComponents)
        {
            rendererComponent.enabled = false;
        }
		
        // Disable colliders:
        foreach (Collider colliderComponent in colliderComponents)
        {
            colliderComponent.enabled = false;
        }
		
        // Disable wireframes:
        foreach (WireframeBehaviour wireframeBehaviourComponent in wireframeBehaviourComponents)
        {
            wireframeBehaviourComponent.enabled = false;
        }
		
        Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
    }
    
    #endregion // PRIVATE_METHODS
}
