using UnityEngine;

/// <summary>
/// Scales child particle systems, and optionally this object, by particleScale every frame.
/// </summary>
public class PSScale : MonoBehaviour
{
    public float particleScale = 1;

    public bool alsoScaleGameobject = true;
    ParticleSystem[] ps;
    void Awake()
    {             
        ps = transform.GetComponentsInChildren<ParticleSystem>();

        if (alsoScaleGameobject)
        {
            transform.localScale = Vector3.one * particleScale;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // A negative scale stops the per-frame updates, but Awake may already have applied it to
        // this object.
        if (particleScale < 0)
        {
            return;
        }
        if (alsoScaleGameobject)
        {
            transform.localScale = Vector3.one * particleScale;
        }
        foreach (ParticleSystem singlPs in ps)
        {
            var main = singlPs.main;
            // Local mode makes each system use only its own transform scale, so the scale of this
            // object and of its parents does not multiply into it.
            main.scalingMode = ParticleSystemScalingMode.Local;
            singlPs.transform.localScale = new Vector3(particleScale, particleScale, particleScale);
        }
    }
}
