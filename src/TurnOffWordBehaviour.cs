using UnityEngine;

/// <summary>
/// This MonoBehaviour destroys the GO meshrenderer and its text child when 
/// QCAR is enabled, the actual visuals are displayed by the text trackable.
/// It is used when you place your Text in a gameobject that is under the text.
/// </summary>
public class TurnOffWordBehaviour : MonoBehaviour
{
	#region UNITY_MONOBEHAVIOUR_METHODS
    
	void Awake () 
	{
        // Besides the mesh, the child named exactly "Text" is removed. If there is no such child
        // it is skipped, and the mesh is destroyed either way.
        if (QCARRuntimeUtilities.IsQCAREnabled())
        {
            var mesh = gameObject.GetComponent<MeshRenderer>();
            Destroy(mesh);
            var word = this.transform.FindChild("Text");
            if(word != null)
            {
                Destroy(word.gameObject);
            }
        }
	}
	#endregion
}
