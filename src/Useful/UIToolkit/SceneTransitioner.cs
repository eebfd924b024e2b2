/*
 * A persistent singleton that switches scenes behind a full-screen overlay named transition_black.
 * ChangeSceneFade starts a coroutine that enables the overlay and makes it block pointer input.
 * The coroutine waits duration seconds, loads the scene asynchronously and resets the time scale.
 * It then waits for the frame to end, disables the overlay and waits again before input passes
 * through. The transitionInProgress flag rejects overlapping transitions.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;
using Useful.EditorExtensions;

namespace Useful.UIToolkit
{
    public class SceneTransitioner : SingletonBehaviour<SceneTransitioner>
    {
        [SerializeField] [RuntimeReadOnly] private UIDocument uiDocument;
        [SerializeField] private float duration = 1f;

        [Header("Runtime Variables")]
        [SerializeField] [ReadOnly] private bool transitionInProgress;

        private VisualElement _blackOverLay;

        public override bool IsPersistent => true;

        private void Start()
        {
            _blackOverLay = uiDocument.rootVisualElement.Q("transition_black");
            _blackOverLay.SetEnabled(false);
        }

        /// <summary>
        /// The volume is set straight to the target value, and from is not read.
        /// </summary>
        private WaitForSignal TweenVolume(float from, float to)
        {
            var waitForSignal = new WaitForSignal();
            
            AudioListener.volume = to;
            
            return waitForSignal;
        }

        private IEnumerator TransitionWaiting(VisualElement overlay, int sceneIndex, bool fadeSound = true)
        {
            transitionInProgress = true;
            UIHelper.SetPickableTransitive(overlay, true);
            overlay.SetEnabled(true);


            if (fadeSound) TweenVolume(AudioListener.volume, 0f);

            // Real time is used so the wait still ends when timeScale is 0 during a pause.
            yield return new WaitForSecondsRealtime(duration);

            yield return SceneManager.LoadSceneAsync(sceneIndex);
            // timeScale is global and survives a scene load, so a scene left paused would
            // otherwise stay frozen.
            Time.timeScale = 1f;

            if (fadeSound) TweenVolume(0f, 1f);

            // The overlay is not disabled until the end of a frame after the load completes.
            yield return new WaitForEndOfFrame();

            overlay.SetEnabled(false);

            yield return new WaitForSecondsRealtime(duration);
            // Picking stays on through the second wait, so clicks are blocked until the overlay is
            // fully cleared.
            UIHelper.SetPickableTransitive(overlay, false);
            transitionInProgress = false;
        }

        public void ChangeSceneFade(int sceneIndex, bool fadeSound = true)
        {
            // A second call during a transition throws instead of queuing.
            if (transitionInProgress) throw new InvalidOperationException("Transition is already in progress.");
            StartCoroutine(TransitionWaiting(_blackOverLay, sceneIndex, fadeSound));
        }
    }
}
