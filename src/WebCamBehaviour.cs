using UnityEngine;

/// <summary>
/// This MonoBehaviour implements the WebCam behaviour of the Image Targets.
/// </summary>
[RequireComponent(typeof(Camera))]
public class WebCamBehaviour : WebCamAbstractBehaviour
{
}
