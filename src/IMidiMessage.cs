/// <summary>
/// Marks the MIDI message types.
/// </summary>
public interface IMidiMessage
{
}
