using UnityEngine;

/// <summary>
/// The SmartTerrainBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
public class SmartTerrainBehaviour : SmartTerrainAbstractBehaviour
{
}
