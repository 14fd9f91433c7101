using UnityEngine;

/// <summary>
/// This MonoBehaviour allows to setup a different
/// IBehaviourComponentFactory before all other QCAR behaviours are
/// instantiated.
/// </summary>
public class ComponentFactoryStarterBehaviour: MonoBehaviour
{
    void Awake()
    {
        // Must run in Awake so the factory is set before the other Vuforia behaviours create their
        // components.
        BehaviourComponentFactory.Instance = 
            new VuforiaBehaviourComponentFactory();
    }
}
