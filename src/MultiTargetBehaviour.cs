using UnityEngine;

/// <summary>
/// The MultiTargetBehaviour component specializes the abstract class by
/// providing the required initialization procedure.
/// </summary>
public class MultiTargetBehaviour : MultiTargetAbstractBehaviour
{
}
