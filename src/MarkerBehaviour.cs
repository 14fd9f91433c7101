using UnityEngine;

/// <summary>
/// The MarkerBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
public class MarkerBehaviour : MarkerAbstractBehaviour
{
}
