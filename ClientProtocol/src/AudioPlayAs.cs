/// <summary>
/// Which sources an AudioPlayer call acts on: all of them, the music, or the sounds.
/// </summary>
public enum AudioPlayAs
{
    All,
    Music,
    Sound,
}
