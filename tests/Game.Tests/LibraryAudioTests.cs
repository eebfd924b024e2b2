/*
 * Tests the library's AudioSource extensions and the pooled GameAudio player on a stepped engine
 * loop that is reset before each test. Clips are made with AudioClip.Create, so their lengths
 * follow from samples over frequency: 44100 at 44100 Hz is 1 s, and 22050 at 44100 Hz is 0.5 s.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using Useful;
using Useful.Extensions;
using Xunit;

namespace Game.Tests
{
    public class LibraryAudioTests
    {
        [Fact]
        public void SetPlayingKeepsAPlayingClipPlayOneShotPlaysItAndAwaitEndsWhenTheSourceStops()
        {
            EngineLoop.Reset();
            var source = new GameObject("source").AddComponent<AudioSource>();
            var runner = source.gameObject.AddComponent<LibraryRunner>();
            source.clip = AudioClip.Create("beep", 44100, 1, 44100, false);
            source.SetPlaying(true);
            EngineLoop.Run(0.5f);
            // Calling SetPlaying(true) on a source that is already playing does not restart it, so
            // after 0.5 s its time is 0.5.
            source.SetPlaying(true);
            Assert.Equal(0.5f, source.time, 3);

            float endedAt = -1;
            runner.StartCoroutine(LibraryScene.After(source.Await(), () => endedAt = Time.realtimeSinceStartup));
            EngineLoop.Run(0.2f);
            source.SetPlaying(false);
            EngineLoop.RunFrame();
            // The source stops at 0.7 s (0.5 + 0.2), and Await completes on the next frame, at
            // 0.72.
            Assert.Equal(0.72f, endedAt, 3);

            source.PlayOneShot(0.5f);
            runner.StartCoroutine(LibraryScene.After(source.Await(), () => endedAt = Time.realtimeSinceStartup));
            EngineLoop.Run(2f);
            // The one-shot starts at 0.72, and its Await is expected to end about one clip length
            // later, between 1.72 and 1.75.
            Assert.InRange(endedAt, 1.72f, 1.75f);
        }

        [Fact]
        public void GameAudioPlaysOnFreePooledSourcesGrowsWhenAllAreBusyAndTakesThemBack()
        {
            EngineLoop.Reset();
            var prefabs = new GameObject("Prefabs");
            // The prefab's parent is inactive, so the template source never plays itself;
            // GameAudio receives it through the sourcePrefab field.
            prefabs.SetActive(false);
            var prefab = new GameObject("Source").AddComponent<AudioSource>();
            prefab.transform.SetParent(prefabs.transform);
            prefab.outputAudioMixerGroup = new AudioMixerGroup();
            var gameAudio = LibraryScene.Add<GameAudio>(new GameObject("GameAudio"), ("sourcePrefab", prefab));
            var clip = AudioClip.Create("ding", 22050, 1, 44100, false);
            var music = new AudioMixerGroup();
            GameAudio.PlayGameAudio(clip, music);
            // Twelve plays in a row leave no free source, so the pool grows to twelve children.
            // Only the first play passes a mixer group; the other eleven keep the prefab's group.
            for (int i = 0; i < 11; i++)
                GameAudio.PlayGameAudio(clip);

            List<AudioSource> sources = gameAudio.transform.Cast<Transform>().Select(t => t.GetComponent<AudioSource>()).ToList();
            Assert.Equal(12, sources.Count);
            Assert.All(sources, s => Assert.True(s.isPlaying));
            Assert.Single(sources, s => s.outputAudioMixerGroup == music);
            Assert.Equal(11, sources.Count(s => s.outputAudioMixerGroup == prefab.outputAudioMixerGroup));

            EngineLoop.Run(0.6f);
            // After 0.6 s every 0.5 s clip has finished, and each source's resource is cleared as
            // it goes back to the pool.
            Assert.All(sources, s => Assert.Null(s.resource));
            new GameAudio.Clip { resource = clip }.PlayOneShot(2f);
            // The next play reuses a free source instead of adding one, so there are still twelve
            // children and exactly one of them plays, at pitch 2.
            Assert.Equal(12, gameAudio.transform.childCount);
            Assert.Equal(2f, Assert.Single(sources, s => s.isPlaying).pitch);
        }
    }
}
