/*
 * Sets the volume of each engine AudioSource every frame from the curve at the same index,
 * evaluated at totalEnginePower, which Brake writes in 0..1.
 */
using System.Collections.Generic;
using Useful.Extensions;
using UnityEngine;

public class EngineSouder : MonoBehaviour
{
    public List<AudioSource> engines;
    public List<AnimationCurve> engineCurves;

    public float totalEnginePower;

    private void Start()
    {
        foreach (var engine in engines)
        {
            engine.volume = 0;
        }
    }

    private void Update()
    {
        foreach (var (i, engine) in engines.WithIndexes())
        {
            // engineCurves needs at least as many entries as engines, or the indexing throws.
            var power = engineCurves[i].Evaluate(totalEnginePower);
            engine.volume = power;
        }
    }
}
