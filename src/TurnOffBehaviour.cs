using UnityEngine;

/// <summary>
/// This MonoBehaviour destroys the GO meshrenderer and meshfilter
/// when QCAR is enabled, the actual visuals are part of the Image Target
/// </summary>
public class TurnOffBehaviour : TurnOffAbstractBehaviour
{
	#region UNITY_MONOBEHAVIOUR_METHODS
    
	void Awake () 
	{
        // Only when Vuforia is enabled is the placeholder mesh removed, since the target shows the
        // visuals. Otherwise the mesh stays visible.
        if (QCARRuntimeUtilities.IsQCAREnabled())
        {
            var mesh = gameObject.GetComponent<MeshRenderer>();
            Destroy(mesh);
            var filter = gameObject.GetComponent<MeshFilter>();
            Destroy(filter);
        }
	}
	#endregion
}
