using UnityEngine;

/// <summary>
/// The KeepAliveBehaviour specializes the abstract class by providing the
/// required initialization procedure.
/// </summary>
[RequireComponent(typeof(QCARBehaviour))]
public class KeepAliveBehaviour : KeepAliveAbstractBehaviour
{
}
