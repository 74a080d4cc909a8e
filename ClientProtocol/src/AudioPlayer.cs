/*
 * Plays audio clips loaded either from Resources/Audios or from asset bundles cached by URL, and
 * applies music and sound switches plus a master volume that persist in PlayerPrefs. Init must run
 * first: it restores the three settings and creates the bundle cache that LoadAssetBundleToCache
 * fills and that PlayFromCache, Pause and RemoveAssetBundle read. Each clip plays on one child
 * GameObject named "Audio:" plus the clip name, which is reused on later calls. Playback is
 * classed by tag, "MainCamera" for music and "Player" for sounds, and the setters find the scene's
 * AudioSources and change volume by that tag.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class AudioPlayer : MonoBehaviour
{
	/// <summary>
	/// Bundles keyed by the URL as passed in, before the relative path is prefixed; null until Init
	/// runs.
	/// </summary>
	private Dictionary<string,AssetBundle> audioAB;

	public bool isPlayMusic = true;

	public bool isPlaySound = true;

	/// <summary>
	/// Master volume given to every tagged source whose switch is on; a source whose switch is off
	/// gets 0 instead.
	/// </summary>
	private float m_volume = 1.0f;

	public void Init()
	{
		// The switches are stored as ints; the default of 1 turns both on at first run, and
		// Convert.ToBoolean maps any nonzero value to true.
		SetPlayMusic(System.Convert.ToBoolean(PlayerPrefs.GetInt("MusicSwitch", 1)));
		SetPlaySound(System.Convert.ToBoolean(PlayerPrefs.GetInt("SoundSwitch", 1)));
		SetVolume(PlayerPrefs.GetFloat("Volume", 1.0f));
		audioAB = new Dictionary<string,AssetBundle>();
	}

	public void RemoveAssetBundle(string url)
	{
		if (audioAB.ContainsKey(url)) 
		{
			// Unload(true) also destroys assets already loaded from the bundle, including clips
			// taken from it; a URL that is not cached is ignored.
			audioAB[url].Unload(true);
			audioAB.Remove(url);
		}
	}
	public void LoadAssetBundleLua(string url,LuaFunction func)
	{
		StartCoroutine(LoadAssetBundleToCache(url,func));
	}
	/// <summary>
	/// The callback runs once whether the bundle was already cached, newly loaded or failed to
	/// load, and is then disposed, so the same Lua function cannot be passed twice.
	/// </summary>
	public IEnumerator LoadAssetBundleToCache(string url,LuaFunction func)
	{
		string keyurl = url;
		if (audioAB.ContainsKey(keyurl)) 
		{
			if(func!=null)
			{
				func.Call();
				func.Dispose();
				func = null;
			}
			yield break;
		}
		// Util.GetRelativePath is prefixed only for the download; the cache key stays the bare
		// url.
		string loadurl =Util.GetRelativePath()+ url;	
		WWW wwwab = new WWW(loadurl);
		yield return wwwab;
		print(wwwab.error);
		// ContainsKey is checked again because another load of the same URL may finish while this
		// one yields; the first to finish is kept.
		if (wwwab.error == null && !audioAB.ContainsKey(keyurl)) 
		{
			audioAB.Add(keyurl, wwwab.assetBundle);
		}
		wwwab.Dispose();
		if(func!=null)
		{
			func.Call();
			func.Dispose();
			func = null;
		}
	}
	/// <summary>
	/// Throws KeyNotFoundException if url was never loaded or was removed. A playType other than
	/// "Music" or "Sound" stays All, which Play handles as neither: the tag is unchanged and the
	/// volume stays at the 1 set by Get.
	/// </summary>
	public void PlayFromCache(string url, string name,bool isLoop, bool isEase, string playType)
	{
		AudioClip clip = audioAB[url].LoadAsset<AudioClip>(name);
		if (clip == null) {
			Debug.LogError(url + "/" + name + " not found");
			return;
		}
		AudioPlayAs aspType = AudioPlayAs.All;
		if (AudioPlayAs.Music.ToString() == playType)
		{
			aspType = AudioPlayAs.Music;
		}
		if (AudioPlayAs.Sound.ToString() == playType)
		{
			aspType = AudioPlayAs.Sound;
		}
		Play(clip, isLoop, isEase, aspType);
	}
	public void PlayFromCacheMusic(string url, string name,bool isLoop, bool isEase)
	{
		PlayFromCache(url, name, isLoop, isEase, AudioPlayAs.Music.ToString());
	}
	public void PlayFromCacheSound(string url, string name,bool isLoop, bool isEase)
	{
		PlayFromCache(url, name, isLoop, isEase, AudioPlayAs.Sound.ToString());
	}
	public void Finish()
	{
	}

	public bool IsPlayMusic()
	{
		return isPlayMusic;
	}

	public void SetPlayMusic(bool value)
	{
		isPlayMusic = value;
		PlayerPrefs.SetInt("MusicSwitch", value ? 1 : 0);	// Init reads it back at the next start

		// Music sources get m_volume when value is true and 0 when it is false; sources with other
		// tags are untouched.
		AudioSource[] audios = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
		if (audios.Length > 0) 
		{
			foreach (AudioSource audio in audios) {
				if (audio.tag == "MainCamera")
					audio.volume = value ? m_volume : 0;
			}
		}
	}

	public bool IsPlaySound()
	{
		return isPlaySound;
	}

	public void SetPlaySound(bool value)
	{
		isPlaySound = value;
		PlayerPrefs.SetInt("SoundSwitch", value ? 1 : 0);	// Init reads it back at the next start

		AudioSource[] audios = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
		if (audios.Length > 0) 
		{
			foreach (AudioSource audio in audios) {
				if (audio.tag == "Player")
					audio.volume = value ? m_volume : 0;
			}
		}
	}

	public float GetVolume()
	{
		return m_volume;
	}

	/// <summary>
	/// Example: with music off and sound on, SetVolume(0.5) sets sound and untagged sources to 0.5
	/// and leaves music sources at 0.
	/// </summary>
	public void SetVolume(float value)
	{
		m_volume = value;
		PlayerPrefs.SetFloat("Volume", value);	// Init reads it back at the next start

		AudioSource[] audios = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
		if (audios.Length > 0) 
		{
			foreach (AudioSource audio in audios) {
				if (audio.tag == "MainCamera" && !IsPlayMusic())
					continue;
				if (audio.tag == "Player" && !IsPlaySound())
					continue;
				audio.volume = m_volume;
			}
		}
	}

	/// <summary>
	/// Uses volume 1 rather than m_volume; Play then overrides it for Music and Sound.
	/// </summary>
	public AudioSource Get(AudioClip clip)
	{
		return Get(clip, new Vector3(0, 0, 0), 1, 1);
	}
	
	public AudioSource Get(AudioClip clip, Vector3 point)
	{
		return Get(clip, point, m_volume, 1);
	}
	
	public AudioSource Get(AudioClip clip, Vector3 point, float volume)
	{
		return Get(clip, point, volume, 1);
	}
	
	public AudioSource Get(AudioClip clip, Vector3 point, float volume, float pitch)
	{
		// GameObject.Find searches the whole scene by name, so each clip name has one object and
		// source; replaying a clip restarts it on that source instead of overlapping.
		GameObject go = GameObject.Find("Audio:" + clip.name);
		if (go == null) {
			go = new GameObject();
			Transform t = go.transform;
			// New objects are parented to this player and take its layer.
			t.parent = gameObject.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = gameObject.layer;
			go.name = "Audio:" + clip.name;
		}
		
		go.transform.position = point;
		AudioSource source = go.GetComponent<AudioSource>();
		if (source == null)
			source = go.AddComponent<AudioSource>();
		
		source.clip = clip;
		source.volume = volume;
		source.pitch = pitch;
		
		return source;
	}

	public void LuaPlay()
	{
	}
	
	public void Play(string name, bool isLoop,bool isEase,AudioPlayAs playAs)
	{
		AudioClip clip = Resources.Load("Audios/" + name) as AudioClip;
		if (clip == null) {
			Debug.LogError("Resources/Audios/" + name + " not found");
			return;
		}
		
		Play(clip, isLoop,isEase,playAs);
	}

	/// <summary>
	/// Example: Play(clip, true, true, Music) with music switched off sets volume 0, so the fade
	/// still runs but stays silent.
	/// </summary>
	public void Play(AudioClip clip,bool isLoop ,bool isEase,AudioPlayAs playAs)
	{
		AudioSource source = Get(clip);
		source.loop = isLoop;
		
		switch (playAs)
		{
			// The tag is reset on every play so that the switch and volume setters find this
			// source later.
			case AudioPlayAs.Music:	source.tag = "MainCamera";	source.volume = IsPlayMusic() ? m_volume : 0;				break;
			case AudioPlayAs.Sound:	source.tag = "Player";		source.volume = IsPlaySound() ? m_volume : 0;				break;
		}
		source.Play();
		if (isEase) 
		{
			// AudioFrom starts the volume at 0 and moves it to the source's current volume over 4
			// seconds along easeInExpo.
			iTween.AudioFrom(source.gameObject, iTween.Hash("audioSource", source,"volume", 0,"time", 4,"easeType", "easeInExpo"));
		}
	}
	
	public void Stop(string name)
	{
		AudioClip clip = Resources.Load("Audios/" + name) as AudioClip;
		if (clip == null) {
			Debug.LogError("Resources/Audios/" + name + " not found");
			return;
		}
		
		Stop(clip);
	}
	
	public void Stop(AudioClip clip)
	{
		AudioSource source = Get(clip);
		if (source != null) {
			source.Stop();
			// Stopping the tween too keeps a running fade from changing the stopped source's
			// volume.
			iTween.Stop(source.gameObject);
		}
	}

	public void Pause(string url,string name)
	{
		// Like PlayFromCache, this needs url to be in the cache.
		AudioClip clip =audioAB[url].LoadAsset<AudioClip>(name);
		if (clip == null) {
			Debug.LogError("Resources/Audios/" + name + " not found");
			return;
		}
		
		Pause(clip);
	}
	
	public void Pause(AudioClip clip)
	{
		AudioSource source = Get(clip);
		source.Pause();
	}

	
}
