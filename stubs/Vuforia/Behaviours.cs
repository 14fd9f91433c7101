// Stand-in for the Vuforia (QCAR) AR SDK's scene behaviours and the SDK helper classes the scripts
// name (WireframeBehaviour, VuforiaBehaviourComponentFactory, AndroidUnityPlayer). They can be
// added and run; the camera, video background and device are not rebuilt.
using UnityEngine;

namespace Vuforia
{
	public static class QCARRuntimeUtilities
	{
		// This stand-in plays an AR device, so QCAR is on.
		public static bool IsQCAREnabled() { return true; }
	}

	public class AndroidUnityPlayer { }

	public class QCARAbstractBehaviour : MonoBehaviour
	{
		protected AndroidUnityPlayer mAndroidUnityPlayer;
		// Read back by the host: the player the constructor made.
		public AndroidUnityPlayer UnityPlayer { get { return mAndroidUnityPlayer; } }
	}

	public interface IBehaviourComponentFactory { }
	public class VuforiaBehaviourComponentFactory : IBehaviourComponentFactory { }
	public static class BehaviourComponentFactory
	{
		public static IBehaviourComponentFactory Instance { get; set; }
	}

	public class WireframeBehaviour : MonoBehaviour { }

	public class MaskOutAbstractBehaviour : MonoBehaviour
	{
		public Material maskMaterial;
	}

	public class TurnOffAbstractBehaviour : MonoBehaviour { }
	public class VirtualButtonAbstractBehaviour : MonoBehaviour { }
	public class CloudRecoAbstractBehaviour : MonoBehaviour { }
	public class TextRecoAbstractBehaviour : MonoBehaviour { }
	public class SmartTerrainAbstractBehaviour : MonoBehaviour { }
	public class KeepAliveAbstractBehaviour : MonoBehaviour { }
	public class WebCamAbstractBehaviour : MonoBehaviour { }
	public class BGRenderingAbstractBehaviour : MonoBehaviour { }
	public class SetBGCameraLayerAbstractBehaviour : MonoBehaviour { }
}
