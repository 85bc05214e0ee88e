/// <summary>
/// The two shapes of MIDI message.
/// </summary>
public enum Flag
{
    ShortMessage,
    SystemExclusive
}
