using UnityEngine;

/// <summary>
/// This MonoBehaviour implements the Qualcomm Unity Extension
/// QCAR Behaviour functionality by providing the required
/// initialization
/// </summary>
[RequireComponent(typeof(Camera))]
public class QCARBehaviour : QCARAbstractBehaviour
{
	#region PRIVATE_MEMBER_VARIABLES
    /// <summary>
    /// Creates the Android player when Unity builds the component, before Awake runs.
    /// </summary>
    private QCARBehaviour ()
	{
		// create a Unity player
		mAndroidUnityPlayer = new AndroidUnityPlayer ();
	}
	
	#endregion //PRIVATE_MEMBER_VARIABLES
}
