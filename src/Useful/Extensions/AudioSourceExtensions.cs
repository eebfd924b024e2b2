/*
 * Adds AudioSource helpers: a yield instruction that holds a coroutine until the source stops
 * playing, a toggle that calls Play or Stop only when the state changes, and a one-shot of the
 * source's own clip.
 */
using UnityEngine;

namespace Useful.Extensions {
    public class WaitForAudioSource : CustomYieldInstruction {
        private readonly AudioSource _source;

        public WaitForAudioSource(AudioSource source) {
            _source = source;
        }

        public override bool keepWaiting => _source.isPlaying;
    }

    public static class AudioSourceExtensions {
        public static void SetPlaying(this AudioSource source, bool state) {
            if (source.isPlaying == state) return;

            if (state)
                source.Play();
            else
                source.Stop();
        }

        public static void PlayOneShot(this AudioSource source, float volume = 1f) => source.PlayOneShot(source.clip, volume);

        public static WaitForAudioSource Await(this AudioSource source) => new WaitForAudioSource(source);
    }
}
