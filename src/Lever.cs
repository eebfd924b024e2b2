/*
 * Moves a pull lever by mouse drag or the space key. Each frame it eases the lever's local y
 * toward the pointer while dragging, or back to rest otherwise. It scrubs the start sound to
 * follow pull depth and fires onUsed once when the pull passes activationThreshold. Dragging is
 * allowed only while the wheel is idle, tickets remain and the game has not ended.
 */
using UnityEngine;
using Useful;
using Useful.Math;

public class Lever : MonoBehaviour
{
    public UnityEngine.Events.UnityEvent onUsed;
    [SerializeField]
    private float travelDistance;
    [SerializeField]
    private float startSoundTravelled;
    [SerializeField]
    private float startSoundTarget;
    [SerializeField]
    private float returnSpeed;
    [SerializeField]
    private float dragSpeed;
    [SerializeField]
    private float activationThreshold;
    [SerializeField]
    private bool mouseDrag;
    [SerializeField]
    private bool activated;
    [SerializeField]
    private AudioSource startSound;
    [SerializeField]
    private AudioSource pullSound;
    [SerializeField]
    private AudioSource returnSound;

    private bool _canDrag = true;

    public void Validate(CoolButton button)
    {
        if (_canDrag)
            button.SetValid();
        else
            button.Invalidate();
    }

    private void OnMouseUp()
    {
        mouseDrag = false;
        startSound.Stop();
        print("UP");
    }

    private void OnMouseDown()
    {
        if (GameState.Inst.ended)
            return;
        if (!_canDrag)
            return;
        mouseDrag = true;
        startSound.Play();
        activated = false;
        print("DOWN");
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
            OnMouseDown();
        if (Input.GetKeyUp(KeyCode.Space))
            OnMouseUp();

        // This is recomputed every frame, and clearing mouseDrag here cancels a drag as soon as
        // the wheel starts working or tickets run out.
        _canDrag = !Wheel.Inst.IsWorking && GameState.Inst.tickets > 0 && !GameState.Inst.ended;
        mouseDrag &= _canDrag;
        float y = transform.localPosition.y;

        float pos;
        float targetY = transform.parent.worldToLocalMatrix.MultiplyPoint(Camera.main.ScreenToWorldPoint(Input.mousePosition)).y;

        // Holding space aims just past the threshold, so the lever activates without the mouse.
        if (Input.GetKey(KeyCode.Space))
            targetY = -activationThreshold - 0.1f;

        if (mouseDrag)
        {
            pos = Mathf.Lerp(y, targetY, Interpolation.EaseOutExp(dragSpeed));
        }
        else
        {
            pos = Mathf.Lerp(y, 0, Interpolation.EaseOutExp(returnSpeed));
        }

        // Any positive position, and anything within 0.005 of rest, snaps to 0, so the lever never
        // rises above rest.
        if (pos > -0.005f && pos != 0)
            pos = 0;

        if (!mouseDrag && !returnSound.isPlaying && pos != 0)
        {
            returnSound.PlayDelayed(0.2f);
        }

        // Maps pull depth to a playhead time: with a 2 s clip and a threshold of 1, pos -0.5 gives
        // 1 s. Playback pauses and seeks once it reaches that point, and it resumes only when at
        // least 0.3 s behind.
        float targetTime = startSound.clip.length * -pos / activationThreshold;

        float currentTime = (float)startSound.timeSamples / startSound.clip.frequency;

        if (currentTime >= targetTime)
        {
            startSound.Pause();
            startSound.timeSamples = Mathf.Clamp((int)(targetTime * startSound.clip.frequency), 0, startSound.clip.samples);
        }
        else if(targetTime - currentTime >= 0.3)
        {
            startSound.UnPause();
        }

        Vector3 a = transform.localPosition;
        a.y = pos;
        transform.localPosition = a;

        // The lever rearms only after returning almost to rest, so one pull fires onUsed once.
        if (activated && Mathf.Abs(pos) < 0.01f)
            activated = false;

        if (!activated && Mathf.Abs(pos) > activationThreshold)
        {
            activated = true;
            pullSound.Play();
            OnMouseUp();
            onUsed.Invoke();
        }
    }
}
