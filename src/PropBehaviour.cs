using UnityEngine;

/// <summary>
/// The PropBehaviour component specializes the abstract class by
/// providing the required initialization procedure.
/// </summary>
/// <remarks>
/// This concrete implementation is empty as no additional procedure is required.
/// </remarks>
public class PropBehaviour : PropAbstractBehaviour
{
}
