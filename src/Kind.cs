/// <summary>
/// Channel message kinds, as the high nibble of the MIDI status byte.
/// </summary>
public enum Kind
{
    NoteOff = 0x80,
    NoteOn = 0x90,
    ProgramChange = 0xC0,
    ChannelPressure = 0xD0
}
