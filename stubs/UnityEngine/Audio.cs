// Stand-in for the engine's audio (AudioClip, AudioSource, FFTWindow, Microphone): samples and playing state, no sound output.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        float[] m_data;
        int m_channels;
        int m_frequency;

        public int channels { get { return m_channels; } }

        public int frequency { get { return m_frequency; } }

        /// <summary>Samples per channel.</summary>
        public int samples { get { return m_data.Length / m_channels; } }

        public float length { get { return (float)samples / m_frequency; } }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip clip = new AudioClip();
            clip.name = name;
            clip.m_channels = channels;
            clip.m_frequency = frequency;
            clip.m_data = new float[lengthSamples * channels];
            return clip;
        }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            return Create(name, lengthSamples, channels, frequency, stream);
        }

        /// <summary>Fills data with the interleaved samples from offsetSamples on, wrapping at the clip's end.</summary>
        public bool GetData(float[] data, int offsetSamples)
        {
            if (m_data.Length == 0) return false;
            for (int i = 0; i < data.Length; i++) data[i] = m_data[(offsetSamples * m_channels + i) % m_data.Length];
            return true;
        }

        public bool SetData(float[] data, int offsetSamples)
        {
            if (m_data.Length == 0) return false;
            for (int i = 0; i < data.Length; i++) m_data[(offsetSamples * m_channels + i) % m_data.Length] = data[i];
            return true;
        }

        /// <summary>A clip from RIFF WAVE bytes of 16-bit PCM; null for anything else.</summary>
        internal static AudioClip FromWav(string name, byte[] wav)
        {
            if (wav.Length < 12 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE") return null;
            int channels = 0, frequency = 0, bits = 0, format = 0;
            for (int p = 12; p + 8 <= wav.Length; )
            {
                string id = Encoding.ASCII.GetString(wav, p, 4);
                int size = BitConverter.ToInt32(wav, p + 4);
                int body = p + 8;
                if (size < 0 || body + size > wav.Length) size = wav.Length - body;
                if (id == "fmt " && size >= 16)
                {
                    format = BitConverter.ToInt16(wav, body);
                    channels = BitConverter.ToInt16(wav, body + 2);
                    frequency = BitConverter.ToInt32(wav, body + 4);
                    bits = BitConverter.ToInt16(wav, body + 14);
                }
                else if (id == "data")
                {
                    if (format != 1 || bits != 16 || channels <= 0 || frequency <= 0) return null;
                    int count = size / 2 / channels;
                    AudioClip clip = Create(name, count, channels, frequency, false);
                    for (int i = 0; i < count * channels; i++) clip.m_data[i] = BitConverter.ToInt16(wav, body + i * 2) / 32768f;
                    return clip;
                }
                p = body + size + (size & 1);
            }
            return null;
        }
    }

    public enum FFTWindow
    {
        Rectangular = 0,
        Triangle = 1,
        Hamming = 2,
        Hanning = 3,
        Blackman = 4,
        BlackmanHarris = 5,
    }

    /// <summary>
    /// Plays nothing aloud: isPlaying is true from Play until the clip's length at this pitch has
    /// passed on the real clock (always while loop is set), and false after Pause or Stop.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool loop;

        bool m_playing;
        float m_startedAt;
        float m_position;

        float Speed { get { return pitch == 0 ? 1f : Math.Abs(pitch); } }

        /// <summary>The playing position in seconds of the clip.</summary>
        public float time
        {
            get
            {
                if (!m_playing) return m_position;
                if (clip == null || clip.length <= 0) return 0f;
                float t = (Time.Now() - m_startedAt) * Speed;
                return loop ? t % clip.length : Math.Min(t, clip.length);
            }
            set
            {
                m_position = value;
                if (m_playing) m_startedAt = Time.Now() - value / Speed;
            }
        }

        public bool isPlaying
        {
            get
            {
                if (!m_playing || clip == null) return false;
                return loop || (Time.Now() - m_startedAt) * Speed < clip.length;
            }
        }

        /// <summary>Starts from the paused position, or from the start.</summary>
        public void Play()
        {
            m_playing = true;
            m_startedAt = Time.Now() - m_position / Speed;
            m_position = 0;
        }

        public void Stop()
        {
            m_playing = false;
            m_position = 0;
        }

        public void Pause()
        {
            if (!m_playing) return;
            m_position = time;
            m_playing = false;
        }

        /// <summary>The played samples: zeros, since nothing is mixed.</summary>
        public void GetOutputData(float[] samples, int channel)
        {
            Array.Clear(samples, 0, samples.Length);
        }

        public float[] GetOutputData(int numSamples, int channel)
        {
            return new float[numSamples];
        }

        public float[] GetSpectrumData(int numSamples, int channel, FFTWindow window)
        {
            return new float[numSamples];
        }
    }

    /// <summary>One device, "Microphone", recording silence into a clip at the asked rate by the real clock.</summary>
    public class Microphone
    {
        const string Device = "Microphone";

        class Recording
        {
            public AudioClip clip;
            public bool loop;
            public float startedAt;
        }

        static Dictionary<string, Recording> s_recordings = new Dictionary<string, Recording>();

        public static string[] devices { get { return new string[] { Device }; } }

        /// <summary>0 and 0: any rate, as the engine reports it.</summary>
        public static void GetDeviceCaps(string deviceName, out int minFreq, out int maxFreq)
        {
            minFreq = 0;
            maxFreq = 0;
        }

        static string Key(string deviceName) { return string.IsNullOrEmpty(deviceName) ? Device : deviceName; }

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            Recording r = new Recording();
            r.clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
            r.loop = loop;
            r.startedAt = Time.Now();
            s_recordings[Key(deviceName)] = r;
            return r.clip;
        }

        /// <summary>Recording ends by itself once the clip is full, unless it loops.</summary>
        public static bool IsRecording(string deviceName)
        {
            Recording r;
            if (!s_recordings.TryGetValue(Key(deviceName), out r)) return false;
            return r.loop || Time.Now() - r.startedAt < r.clip.length;
        }

        /// <summary>Samples recorded so far, wrapping at the clip's end when looping, else kept at the full clip's length; 0 before Start and after End.</summary>
        public static int GetPosition(string deviceName)
        {
            Recording r;
            if (!s_recordings.TryGetValue(Key(deviceName), out r)) return 0;
            long n = (long)((Time.Now() - r.startedAt) * r.clip.frequency);
            return (int)(r.loop ? n % r.clip.samples : Math.Min(n, r.clip.samples));
        }

        public static void End(string deviceName)
        {
            s_recordings.Remove(Key(deviceName));
        }
    }
}
