/*
 * Sprite button that eases its scale toward a hovered or pressed size and fires Button when the
 * left mouse button is released after a press that began on it. At the start of every frame it
 * invokes Validate with itself, so a listener can call Invalidate or SetValid. Those calls tint
 * the sprites and fire onInvalidate or onValidate.
 */
using Useful;
using Useful.Extensions;
using Useful.Math;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class CoolButton : MonoBehaviour
{
    public UnityEvent Button;
    public UnityEvent<CoolButton> Validate;
    
    [SerializeField]
    private float depressedScale, hoveredScale, targetEaseSpeed;

    [SerializeField] private Transform scaledTranform;

    [SerializeField] 
    private SpriteRenderer spriteRenderer;
    
    [SerializeField] 
    private SpriteRenderer spriteRenderer2;
    
    private float currentEaseSpeed;

    private bool _hover = false;
    private bool _pressed = false;

    [SerializeField]
    private Color invalidColor;

    public UnityEvent onInvalidate = default;
    
    public UnityEvent onValidate = default;
    
    /// <summary>
    /// Clearing _pressed here means a listener that invalidates during Validate stops a held press
    /// from ever firing Button.
    /// </summary>
    public void Invalidate()
    {
        _hover = false;
        _pressed = false;
        currentEaseSpeed = targetEaseSpeed;
        spriteRenderer.color = invalidColor;
        
        if (spriteRenderer2 != null)
        {
            spriteRenderer2.color = invalidColor;
        }
        
        onInvalidate.Invoke();
    }

    public void SetValid()
    {
        spriteRenderer.color = Color.white;
        
        if (spriteRenderer2 != null)
        {
            spriteRenderer2.color = Color.white;
        }

        onValidate.Invoke();
    }

    private void Start()
    {
        currentEaseSpeed = targetEaseSpeed;
    }

    private void OnMouseEnter()
    {
        _hover = true;
    }
    
    private void OnMouseExit()
    {
        _hover = false;
    }

    private void OnMouseDown()
    {
        _pressed = true;
    }

    private void Update()
    {
        Validate.Invoke(this);
        
        var targetScale = 1f;
        // Release is polled rather than taken from OnMouseUp, so the click fires even if the
        // pointer has left the button. Only the press had to start on it.
        if (!Input.GetMouseButton(0) && _pressed)
        {
            _pressed = false;
            // The scale snaps to the pressed size and the normal ease speed is restored, so the
            // button visibly springs back out after the click.
            scaledTranform.localScale = Vector3.one * depressedScale;
            currentEaseSpeed = targetEaseSpeed;
            Button.Invoke();
        }
        
        if (_pressed)
        {
            targetScale = depressedScale;
            // While the button is held, a high ease speed makes the shrink nearly instant.
            currentEaseSpeed = 80f;
        }
        else if(_hover)
        {
            targetScale = hoveredScale;
        }
        
        // Only x is read, because the scale is always set uniformly.
        var s = Mathf.Lerp(scaledTranform.localScale.x, targetScale, Interpolation.EaseOutExp(currentEaseSpeed));
        scaledTranform.localScale = Vector3.one * s;
    }
}
