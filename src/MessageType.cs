/// <summary>
/// The two shapes of MIDI message.
/// </summary>
public enum MessageType
{
    ShortMessage,
    SystemExclusive
}
