/*
 * Switches a TextMeshPro label between two strings: hover shows only while the pointer is over the
 * object and the badge is valid, otherwise normal shows.
 */
using TMPro;
using Segments;
using Useful;
using UnityEngine;

public class BadgeTexterySetter : MonoBehaviour
{
    [SerializeField]
    private TextMeshPro text;
    
    public string normal, hover;

    private bool _validMaybeHover = false;

    private bool _valid = true;
    public void Invalidate()
    {
        _valid = false;
    }

    public void Validate()
    {
        _valid = true;
    }

    private void OnMouseEnter()
    {

        _validMaybeHover = true;
    }
    
    private void OnMouseExit()
    {
        _validMaybeHover = false;
    }

    private void Update()
    {
        // This runs every frame, so a change of validity or of either string appears on the next
        // frame.
        text.text = _validMaybeHover && _valid ? hover : normal;
    }
}
