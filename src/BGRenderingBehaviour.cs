using UnityEngine;


/// <remarks>
/// This class extends the abstract behaviour. There is no additional procedure
/// required for this particular tracker.
/// </remarks>
public class BGRenderingBehaviour : BGRenderingAbstractBehaviour
{
}
