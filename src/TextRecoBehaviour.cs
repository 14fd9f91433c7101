using UnityEngine;

/// <summary>
/// The TextRecoBehaviour component specializes the abstract class by
/// providing the required initialization procedure.
/// </summary>
public class TextRecoBehaviour : TextRecoAbstractBehaviour
{
}
