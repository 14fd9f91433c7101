using UnityEngine;


/// <summary>
/// This MonoBehAviour implements the camera BackgroundGameObject behaviour
/// </summary>
[RequireComponent(typeof(Camera))]
public class SetBGCameraLayerBehaviour : SetBGCameraLayerAbstractBehaviour
{
}
