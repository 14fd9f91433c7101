using UnityEngine;

/// <summary>
/// The ImageTargetBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
public class ImageTargetBehaviour : ImageTargetAbstractBehaviour
{
}
