/*
 * Scales every particle system under this object by particleScale, and can scale the object itself
 * as well. Awake collects the child systems once. Update reapplies the scale every frame and
 * switches each system to local scaling mode, so its transform scale affects its particles.
 */
using UnityEngine;

public class PSScale : MonoBehaviour
{
    public float particleScale = 1;

    public bool alsoScaleGameobject = true;
    ParticleSystem[] particleSystems;
    void Awake()
    {             
        particleSystems = transform.GetComponentsInChildren<ParticleSystem>();

        if (alsoScaleGameobject)
        {
            transform.localScale = Vector3.one * particleScale;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A negative scale turns off the per-frame update.
        if (particleScale < 0)
        {
            return;
        }
        if (alsoScaleGameobject)
        {
            transform.localScale = Vector3.one * particleScale;
        }
        foreach (ParticleSystem system in particleSystems)
        {
            var main = system.main;
            main.scalingMode = ParticleSystemScalingMode.Local;
            system.transform.localScale = new Vector3(particleScale, particleScale, particleScale);
        }
    }
}
