// Stand-in for the Unity engine (not Unity): silent audio. Clips are placeholders with a length; a source
// plays for its clip's length at its pitch, in real time.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioResource : Object
    {
    }

    public sealed class AudioClip : AudioResource
    {
        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }

        public float length => frequency == 0 ? 0 : (float)samples / frequency;

        /// <summary>
        /// Only the name and the length fields are kept. The stream flag is ignored and the clip
        /// holds no sample buffer, unlike Unity, whose created clip holds sample data that GetData
        /// and SetData read and write.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public sealed class AudioSource : Behaviour
    {
        private AudioResource _resource;
        private bool _playing, _paused;
        private float _startTime, _startPosition;
        private readonly List<(AudioClip clip, float start, float pitch)> _oneShots = new();

        public float volume = 1;
        public float pitch = 1;
        public bool loop;
        public Audio.AudioMixerGroup outputAudioMixerGroup;

        private static float Now => Time.realtimeSinceStartup;

        public AudioResource resource
        {
            get => _resource;
            set => _resource = value;
        }

        public AudioClip clip
        {
            get => _resource as AudioClip;
            set => _resource = value;
        }

        /// <summary>
        /// The playing position in seconds of the clip.
        /// </summary>
        public float time
        {
            get
            {
                if (!_playing || _paused)
                    return _startPosition;
                float position = _startPosition + Mathf.Max(0, Now - _startTime) * Mathf.Abs(pitch);
                return loop && clip != null && clip.length > 0 ? position % clip.length : position;
            }
            set
            {
                _startPosition = value;
                _startTime = Now;
            }
        }

        public int timeSamples
        {
            get => clip == null ? 0 : (int)(time * clip.frequency);
            set => time = clip == null ? 0 : (float)value / clip.frequency;
        }

        public bool isPlaying => PlayingClips.Any();

        /// <summary>
        /// What is playing now, for the screen listing.
        /// </summary>
        public IEnumerable<AudioClip> PlayingClips =>
            (_playing && !_paused && clip != null && (loop || time < clip.length) ? new[] { clip } : new AudioClip[0])
            .Concat(_oneShots.Where(s => (Now - s.start) * Mathf.Abs(s.pitch) < s.clip.length).Select(s => s.clip));

        public void Play() => PlayDelayed(0);

        public void PlayDelayed(float delay)
        {
            _playing = clip != null;
            _paused = false;
            _startPosition = 0;
            _startTime = Now + delay;
        }

        public void Stop()
        {
            _playing = _paused = false;
            _startPosition = 0;
            _oneShots.Clear();
        }

        public void Pause()
        {
            if (!_playing || _paused)
                return;
            _startPosition = time;
            _paused = true;
        }

        public void UnPause()
        {
            if (!_paused)
                return;
            _paused = false;
            _startTime = Now;
        }

        /// <summary>
        /// volumeScale is ignored here, as volume is everywhere in this stub, since nothing is
        /// heard; Unity scales the one-shot's loudness by it.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale = 1)
        {
            _oneShots.RemoveAll(s => (Now - s.start) * Mathf.Abs(s.pitch) >= s.clip.length);
            if (clip != null)
                _oneShots.Add((clip, Now, pitch));
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
    }
}
