using UnityEngine;

/// <summary>
/// The SurfaceBehaviour component specializes the abstract class by
/// providing the required initialization procedure.
/// </summary>
public class SurfaceBehaviour : SurfaceAbstractBehaviour
{
}
