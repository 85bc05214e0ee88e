/// <summary>
/// Holds a text label and an integer weight.
/// </summary>
public sealed class NamedValue
{
    // Fields
    public int Weight;
    public string Label;

    // Methods
    public NamedValue(string label, int weight)
    {
        this.Label = label;
        this.Weight = weight;
    }
}
