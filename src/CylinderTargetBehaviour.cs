using UnityEngine;

/// <summary>
/// The CylinderTargetBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
public class CylinderTargetBehaviour : CylinderTargetAbstractBehaviour
{
}
