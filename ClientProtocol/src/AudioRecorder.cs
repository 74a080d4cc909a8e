/*
 * Records from the first microphone into an AudioClip and cuts the clip down to what was captured,
 * converts audio files to WAV through WAVSaver, and offers static helpers that build square-wave
 * samples and test a clip or a source for silence. Init must run first; it chooses a device only
 * when microphone permission is granted and a device exists, and then sets m_getMic. Record and
 * Stop share m_audioClip, which GetAudioClip also returns.
 */
using UnityEngine;
using System.Collections;

public class AudioRecorder : MonoBehaviour
{
	private string m_micName;
	private AudioClip m_audioClip;
	public bool m_getMic=false;
	// 初始化
	public void Init()
	{
	    if(Application.HasUserAuthorization(UserAuthorization.Microphone) && Microphone.devices.Length >0) 
            {
            	m_getMic=true;
                for (int i=0; i<Microphone.devices.Length; ++i) 
                {
                    string dev = Microphone.devices[i];
                    int minFreq, maxFreq;
                    Microphone.GetDeviceCaps(dev, out minFreq, out maxFreq);
                }
                m_micName = Microphone.devices[0];
            }
	}

	public void Finish()
	{
	}

	// 录音
	public AudioClip Record(int seconds)
	{
		if (!Microphone.IsRecording(m_micName)) 
		{
			// Records without looping for at most seconds at 11025 Hz; a call made while already
			// recording returns the clip in progress and does not restart.
			m_audioClip = Microphone.Start(m_micName, false,seconds, 11025);
		}
		return m_audioClip;
	}

	// 停止录音
	public AudioClip Stop()
	{
		if (Microphone.IsRecording(m_micName))
		{
			// The position is read before End because it gives the sample frames written so far.
			// Example: stopping after 3 s of mono gives 33075, and a 33075-frame clip replaces the
			// full buffer.
			int length = Microphone.GetPosition(m_micName);
			Microphone.End(m_micName);
			// With nothing written, the uncut buffer is returned.
			if (length <= 0)
				return m_audioClip;
			
			float[] data = new float[length * m_audioClip.channels];
			m_audioClip.GetData(data, 0);
			AudioClip audioClip = AudioClip.Create(m_micName, length, m_audioClip.channels, m_audioClip.frequency, false, false);
			audioClip.SetData(data, 0);
			m_audioClip = audioClip;
		}

		return m_audioClip;
	}

	// 是否正在录音
	public bool IsRecording()
	{
		return Microphone.IsRecording(m_micName);
	}

	// 获取录音数据
	public AudioClip GetAudioClip()
	{
		return m_audioClip;
	}

	// 保存到文件
	public void SaveToWav(string srcFile, string dstFile)
	{
		StartCoroutine(SaveAudioFileToWav(srcFile, dstFile));
	}
	private IEnumerator SaveAudioFileToWav(string srcFile, string dstFile)
	{
		WWW www = new WWW(srcFile);
		yield return www;
		// On a load error the message is logged and no file is written.
		if(!string.IsNullOrEmpty(www.error))
		{
			Debug.LogError(www.error);
			yield break;
		}
		
		// 读取并保存为声音
		AudioClip clip = www.GetAudioClip(false, false);
		WAVSaver.Save(dstFile, clip);
	}

	public static float[] MakeSamples(int samples, int channels, float frequency, int sampleRate)
	{
		float[] output = new float[samples * channels];
		for(int i=0; i<output.Length; ++i)
		{
			// Sign of a sine gives a square wave of -1, 0 or 1. Index i runs over interleaved
			// values, so with several channels each slot moves the phase on. Example: frequency
			// 440, sampleRate 44100, i 25 gives sin(1.567) > 0, so 1.
			output[i] = Mathf.Sign(Mathf.Sin(2 * Mathf.PI * frequency * i / sampleRate));
		}
		
		return output;
	}

	public static bool IsClipDataEmpty(AudioClip clip)
	{
		bool empty = true;
		
		// Reads the whole clip from offset 0; the result is true only if every sample is exactly
		// 0.
		float[] data = new float[clip.samples * clip.channels];
		clip.GetData(data, 0);
		foreach(float sample in data)
		{
			if(sample != 0)
			{
				empty = false;
				break;
			}
		}
		
		return empty;
	}

	public static bool IsSourceDataEmpty(AudioSource source)
	{
		// Each channel's current output is read through both GetOutputData overloads, at the
		// clip's sample count; the first nonzero value returns false.
		for(int n=0; n<source.clip.channels; ++n)
		{
			float[] data = new float[source.clip.samples];
			source.GetOutputData(data, n);
			foreach (float s in data)
			{
				if (s != 0)
				{
					return false;
				}
			}
			
			data = source.GetOutputData(source.clip.samples, n);
			
			foreach (float s in data)
			{
				if (s != 0)
				{
					return false;
				}
			}
		}
		
		return true;
	}
}
