/*
 * Plays audio clips through a pool of child AudioSources owned by a scene-local singleton. Play
 * takes a free source, growing the pool when none is left, and assigns the clip, pitch and mixer
 * group. It then yields on the source's Await instruction and clears the source before pushing it
 * back. Ten sources are created in Awake, and the pool never shrinks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using Useful.Extensions;

namespace Useful
{
    public class GameAudio : SingletonBehaviour<GameAudio>
    {
        [SerializeField] private AudioSource sourcePrefab;

        public static void PlayGameAudio(AudioResource resource, AudioMixerGroup group = null)
        {
            Inst.StartCoroutine(Inst.Play(resource, group));
        }

        private IEnumerator Play(AudioResource resource, AudioMixerGroup group = null, float pitch = 1f)
        {
            AudioSource src;
            // CreateSource pushes onto this same stack, so the loop body runs at most once before
            // TryPop succeeds.
            while (!_freeSources.TryPop(out src))
            {
                CreateSource();
            }
            
            src.resource = resource;
            src.pitch = pitch;
            // A null group falls back to the prefab's own mixer group instead of leaving the
            // output unrouted.
            src.outputAudioMixerGroup = group ?? sourcePrefab.outputAudioMixerGroup;
            src.Play();
            yield return src.Await();

            // A pooled source is left without a clip and becomes reusable only after the awaited
            // playback ends.
            src.resource = null;
            _freeSources.Push(src);
        }

        private readonly Stack<AudioSource> _freeSources = new Stack<AudioSource>();

        private void CreateSource()
        {
            var go = Instantiate(sourcePrefab.gameObject, gameObject.transform);
            var src = go.GetComponent<AudioSource>();

            _freeSources.Push(src);
        }

        protected override void Awake()
        {
            base.Awake();
            for (var i = 0; i < 10; i++) // Preallocate enough sources
            {
                CreateSource();
            }
        }

        public override bool IsPersistent => false;

        [Serializable]
        public class Clip
        {
            public AudioResource resource;

            /// <summary>
            /// This always routes through the prefab's default mixer group, since it passes no
            /// group.
            /// </summary>
            public void PlayOneShot(float pitch = 1f)
            {
                Inst.StartCoroutine(Inst.Play(resource, null, pitch));
            }
        }
    }
}
