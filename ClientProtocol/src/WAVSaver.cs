using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Writes an AudioClip as a RIFF/WAVE file of 16-bit PCM samples.
/// </summary>
public static class WAVSaver
{
    const int HEADER_SIZE = 44;

    public static void Save(string path, AudioClip clip)
    {
        float[] samples = new float[clip.samples * clip.channels];
        clip.GetData(samples, 0);
        int dataSize = samples.Length * 2;

        MemoryStream stream = new MemoryStream(HEADER_SIZE + dataSize);
        using (BinaryWriter writer = new BinaryWriter(stream))
        {
            writer.Write(new char[] { 'R', 'I', 'F', 'F' });
            writer.Write(HEADER_SIZE - 8 + dataSize);
            writer.Write(new char[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
            writer.Write(16);                                   // size of the fmt chunk
            writer.Write((short)1);                             // PCM
            writer.Write((short)clip.channels);
            writer.Write(clip.frequency);
            writer.Write(clip.frequency * clip.channels * 2);   // bytes per second
            writer.Write((short)(clip.channels * 2));           // bytes per sample frame
            writer.Write((short)16);                            // bits per sample
            writer.Write(new char[] { 'd', 'a', 't', 'a' });
            writer.Write(dataSize);
            foreach (float sample in samples)
            {
                writer.Write((short)(Math.Max(-1f, Math.Min(1f, sample)) * short.MaxValue));
            }
        }
        Util.WriteFile(path, stream.ToArray());
    }
}
