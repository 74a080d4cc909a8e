/*
 * Tests the audio code end to end and then in parts. In the first test, a Lua script run through
 * ClientRun loads a zip-packed asset bundle of two WAV clips, plays them, switches sound off and
 * on, records for one second and saves a WAV file. Frames are driven with RunUntil, and the
 * asserts read Lua globals set by the load callbacks, so they run only after both loads have
 * finished. The last two tests check WAVSaver's byte layout and AudioRecorder's trimming directly,
 * without a Lua state.
 */
using System.IO;
using System.IO.Compression;
using System.Threading;
using UnityEngine;
using Xunit;

public class AudioTests
{
    /// <summary>
    /// Both LoadAssetBundleLua calls use the same url, and the test waits for both flags. finish is
    /// only defined here and is called later with the run root, which gives the one-second
    /// recording time to end first. It returns the clip's sample count only when GetAudioClip gives
    /// back the same clip that Stop returned, and false otherwise.
    /// </summary>
    const string Job = @"
        player, rec, url = App.instance.audioPlayer, App.instance.audioRecorder, '/audio.assetbundle'
        rec:Record(1)
        player:LoadAssetBundleLua(url, function()
            player:PlayFromCacheMusic(url, 'music', true, false)
            player:PlayFromCacheSound(url, 'click', false, false)
            player:SetPlaySound(false)
            loaded = true
        end)
        player:LoadAssetBundleLua(url, function() loadedAgain = true end)
        function finish(root)
            player:SetPlaySound(true)
            player:SetVolume(0.5)
            local clip = rec:Stop()
            positioned = player:Get(clip, {x = 1, y = 2, z = 3})
            rec:SaveToWav('file://' .. root .. '/music.wav', root .. '/record.wav')
            return rec:GetAudioClip() == clip and clip.samples
        end";

    [Fact]
    public void ALuaScriptPlaysMusicAndASoundSwitchesSoundRecordsOneSecondAndSavesAWavByUrl()
    {
        using (ClientRun run = new ClientRun(Job))
        {
            Directory.CreateDirectory(run.Root + "/data");
            // The zip is written under Root/data, which ClientRun sets as persistentDataPath; each
            // entry is named after its clip plus ".wav".
            using (ZipArchive bundle = ZipFile.Open(run.Root + "/data/audio.assetbundle", ZipArchiveMode.Create))
            {
                foreach (string name in new string[] { "music", "click" })
                {
                    // Each clip has 11025 samples of one channel at 11025 Hz, so it is one second
                    // long. It is saved as a WAV file next to the bundle and then copied into the
                    // zip.
                    WAVSaver.Save(run.Root + "/" + name + ".wav", AudioClip.Create(name, 11025, 1, 11025, false));
                    bundle.CreateEntryFromFile(run.Root + "/" + name + ".wav", name + ".wav");
                }
            }
            Assert.True(run.RunUntil(() => Equals(run.Lua("loaded"), true) && Equals(run.Lua("loadedAgain"), true)));
            AudioSource music = GameObject.Find("Audio:music").GetComponent<AudioSource>();
            AudioSource sound = GameObject.Find("Audio:click").GetComponent<AudioSource>();
            Assert.True(music.isPlaying && sound.isPlaying);
            // Music stays at volume 1, while the click source was brought to 0 by
            // SetPlaySound(false), which also stored SoundSwitch as 0.
            Assert.Equal(new float[] { 1, 0 }, new float[] { music.volume, sound.volume });
            Assert.Equal(0, PlayerPrefs.GetInt("SoundSwitch", 1));

            // Record(1) lasts one second, so up to three seconds of frames are allowed for the
            // recorder to stop by itself.
            Assert.True(run.RunUntil(() => !run.App.audioRecorder.IsRecording(), 3));
            // finish returns clip.samples, which is 11025 for one second at 11025 Hz; the value is
            // compared as a double.
            Assert.Equal(11025.0, run.Lua("finish('" + run.Root + "')"));
            Assert.Equal(new float[] { 0.5f, 0.5f, 1 }, new float[] { sound.volume, PlayerPrefs.GetFloat("Volume"), PlayerPrefs.GetInt("SoundSwitch") });
            AudioSource positioned = (AudioSource)run.Lua("positioned");
            Assert.Equal(new float[] { 0.5f, 1 }, new float[] { positioned.volume, positioned.pitch });
            // The save can finish after finish returns, so frames run until the file appears.
            Assert.True(run.RunUntil(() => File.Exists(run.Root + "/record.wav")));
            byte[] wav = File.ReadAllBytes(run.Root + "/record.wav");
            // A 44-byte header plus 2 bytes for each 16-bit mono sample gives 44 + 22050 = 22094
            // bytes. Offset 24 holds the sample rate.
            Assert.Equal(44 + 11025 * 2, wav.Length);
            Assert.Equal(11025, System.BitConverter.ToInt32(wav, 24));
        }
    }

    [Fact]
    public void WavSaverWritesA16BitPcmHeaderAndClampsTheSamples()
    {
        // Two frames of two channels at 8000 Hz; SetData takes the four interleaved samples.
        AudioClip clip = AudioClip.Create("two", 2, 2, 8000, false);
        clip.SetData(new float[] { 0.5f, -1f, 2f, -2f }, 0);
        string path = Path.GetTempFileName();
        WAVSaver.Save(path, clip);
        using (BinaryReader r = new BinaryReader(File.OpenRead(path)))
        {
            Assert.Equal("RIFF", new string(r.ReadChars(4)));
            // The RIFF size is 36 plus the data size, which here is 4 samples * 2 bytes = 8.
            Assert.Equal(36 + 8, r.ReadInt32());
            Assert.Equal("WAVEfmt ", new string(r.ReadChars(8)));
            // The fmt chunk holds size 16, format 1 (PCM), 2 channels, 8000 Hz, byte rate 8000*2*2
            // = 32000, block align 4 and 16 bits.
            Assert.Equal(new int[] { 16, 1, 2, 8000, 32000, 4, 16 }, new int[] { r.ReadInt32(), r.ReadInt16(), r.ReadInt16(), r.ReadInt32(), r.ReadInt32(), r.ReadInt16(), r.ReadInt16() });
            Assert.Equal("data", new string(r.ReadChars(4)));
            Assert.Equal(8, r.ReadInt32());
            // Samples are scaled by 32767 and clamped: 0.5 gives 16383, -1 gives -32767, 2 is
            // clamped to 32767 and -2 to -32767.
            Assert.Equal(new int[] { 16383, -32767, 32767, -32767 }, new int[] { r.ReadInt16(), r.ReadInt16(), r.ReadInt16(), r.ReadInt16() });
            Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
        }
        File.Delete(path);
    }

    [Fact]
    public void StopTrimsTheRecordingToTheRecordedSamplesAndAfterwardsGivesTheSameClip()
    {
        AudioRecorder recorder = new GameObject("recorder").AddComponent<AudioRecorder>();
        recorder.Init();
        // Record(2) reserves two seconds at 11025 Hz up front, as the next asserts show.
        AudioClip whole = recorder.Record(2);
        Thread.Sleep(300);
        AudioClip trimmed = recorder.Stop();
        Assert.Equal(2 * 11025, whole.samples);
        // After about 300 ms the trimmed clip holds at least 0.3 * 11025 samples and at most one
        // second's worth.
        Assert.InRange(trimmed.samples, 0.3 * 11025, 11025);
        Assert.Equal(new int[] { 1, 11025 }, new int[] { trimmed.channels, trimmed.frequency });
        Assert.False(recorder.IsRecording());
        // A second Stop returns the same clip instance rather than making a new one.
        Assert.Same(trimmed, recorder.Stop());
        Object.Destroy(recorder.gameObject);
    }
}
