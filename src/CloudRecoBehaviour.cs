using UnityEngine;

/// <summary>
/// The CloudRecoBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
public class CloudRecoBehaviour : CloudRecoAbstractBehaviour
{
}
