using UnityEngine;

/// <summary>
/// The VirtualButtonBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
public class VirtualButtonBehaviour : VirtualButtonAbstractBehaviour
{
}
