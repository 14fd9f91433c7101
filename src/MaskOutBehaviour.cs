/*
 * When QCAR is enabled, Start fills every material slot on this object's renderer with
 * maskMaterial, using sharedMaterial for a single slot and a new array of the same length
 * otherwise.
 */
using UnityEngine;

public class MaskOutBehaviour : MaskOutAbstractBehaviour
{
    void Start()
    {
        if(QCARRuntimeUtilities.IsQCAREnabled())
        {
            int count = renderer.materials.Length;
            if(count == 1)
            {
                renderer.sharedMaterial = maskMaterial;
            }
            else
            {
                Material[] mats = new Material[count];
                for(int i = 0; i < count; ++i)
                {
                    mats[i] = maskMaterial;
                }
                renderer.sharedMaterials = mats;
            }
        }
    }
}
