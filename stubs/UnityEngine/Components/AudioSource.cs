// Stand-in for Unity's UnityEngine.AudioSource: nothing is heard; it keeps its settings and plays
// its clip over time: isPlaying stays true for the clip's length after Play (forever when loop),
// in unscaled time as Unity's audio. PlayOneShot does not change isPlaying.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        bool m_Playing;
        bool m_Paused;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        // playback position in seconds
        public float time { get; set; }

        public bool isPlaying { get { return m_Playing && !m_Paused; } }

        // a paused source resumes; otherwise the clip starts from the beginning. A disabled
        // source does not play, as in Unity.
        public void Play()
        {
            if (clip == null || !enabled || !gameObject.activeInHierarchy) return;
            if (m_Playing && m_Paused) { m_Paused = false; return; }
            time = 0f;
            m_Playing = true;
            m_Paused = false;
        }

        public void Stop()
        {
            m_Playing = false;
            m_Paused = false;
            time = 0f;
        }

        public void Pause() { if (m_Playing) m_Paused = true; }
        public void UnPause() { m_Paused = false; }

        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }

        void OnEnable()
        {
            if (playOnAwake && clip != null) Play();
        }

        void OnDisable() { Stop(); }

        void Update()
        {
            if (!isPlaying || clip == null) return;
            time += Time.unscaledDeltaTime;
            if (time < clip.length) return;
            if (loop) time %= clip.length;
            else Stop();
        }
    }
}
