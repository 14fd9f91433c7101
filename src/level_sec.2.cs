using UnityEngine;

/// <summary>
/// Runs in edit mode too, so the skin applies while laying out the scene.
/// </summary>
[ExecuteInEditMode]
public class level_sec : MonoBehaviour {
public GUISkin skinim; //create a public copy of our GUISkin

void OnGUI () {
GUI.skin=skinim; //Tell unity you want to use that GUISkin
}
}
