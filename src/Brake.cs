/*
 * Brake handle dragged along x. While the mouse holds it, it eases toward the cursor, and when
 * released it eases back to rest. Each frame the clamped x becomes a pull amount y from 0 to 1.
 * That y positions the brake image, scales the engine sound together with the wheel speed, and
 * yields BrakeAmount.
 */
using Useful;
using Useful.Extensions;
using Useful.Math;
using UnityEngine;

public class Brake : SingletonBehaviour<Brake>
{
    [SerializeField] private Transform brakeImage;

    private Vector3 brakePosition;

    [SerializeField]
    private Transform brakeTarget;
    
    public float BrakeAmount { get; private set; }
    
    [SerializeField]
    private float maxX, activationThreshold, minX, returnSpeed, dragSpeed;
    
    [SerializeField]
    private bool _mouseDrag = false;

    public override bool IsPersistent => false;

    private void Start()
    {
        brakePosition = brakeImage.position;
        // This overwrites the inspector value of maxX, so the handle's starting x becomes its
        // released rest position.
        maxX = transform.position.x;
    }

    private void OnMouseUp()
    {
       _mouseDrag = false;
    }

    private void OnMouseDown()
    {
        _mouseDrag = true;
    }

    [SerializeField] private EngineSouder souder;

    private void Update()
    {
        // After the game ends, any drag is dropped, so the handle springs back to rest.
        _mouseDrag &= !GameState.Inst.ended;
        if (GameState.Inst.ended)
        {
            GetComponent<CoolButton>()?.Invalidate();
        }
        var brakeX = transform.position.x;
        if (_mouseDrag)
        {
            brakeX = Mathf.Lerp(brakeX, Camera.main.ScreenToWorldPoint(Input.mousePosition).x, Interpolation.EaseOutExp(dragSpeed));
        }
        else
        {
            brakeX = Mathf.Lerp(brakeX, maxX, Interpolation.EaseOutExp(returnSpeed));
        }

        brakeX = Mathf.Clamp(brakeX, minX, maxX);
        
        var newPos = transform.position;
        newPos.x = brakeX;
        transform.position = newPos;

        // y is 1 with the handle at minX and 0 at rest at maxX. Halfway between them gives 0.5.
        var y = 1f - (minX - brakeX) / (minX - maxX);

        // The wheel speed is taken as a share of the top of its start range and multiplied by the
        // pull. Abs and Clamp01 keep a reversed or overspeeding wheel within 0..1.
        souder.totalEnginePower = Mathf.Clamp01(Mathf.Abs(Wheel.Inst.speed / Wheel.Inst.startSpeedRange.y) * y);

        brakeImage.transform.position = Vector3.Lerp(brakePosition, brakeTarget.position, y);
        
        // Only the pull beyond activationThreshold counts. For example, a threshold of 0.2 and y
        // of 0.6 give 0.4 / 0.8 = 0.5, and any y at or below 0.2 gives 0.
        BrakeAmount = Mathf.Clamp01((y - activationThreshold) / (1 - activationThreshold));
    }
}
