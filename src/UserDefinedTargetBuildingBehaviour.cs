using UnityEngine;

/// <summary>
/// The UserDefinedTargetBuildingBehaviour specializes the abstract class by
/// providing the required initialization procedure.
/// </summary>
public class UserDefinedTargetBuildingBehaviour : UserDefinedTargetBuildingAbstractBehaviour
{
}
