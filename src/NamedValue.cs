/// <summary>
/// An instrument's name and its MIDI program number.
/// </summary>
public sealed class NamedValue
{
    // Fields
    public int Program;
    public string Name;

    // Methods
    public NamedValue(string name, int program)
    {
        this.Name = name;
        this.Program = program;
    }
}
