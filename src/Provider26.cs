/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class Provider26
{
    private const string Absent = "Provider26: exercise source absent";

    public Provider26()
    {
    }

    public Player GetFirstDocument()
    {
        throw new BoardException(Absent);
    }

    public Player GetSecondDocument()
    {
        throw new BoardException(Absent);
    }

    public Player GetThirdDocument()
    {
        throw new BoardException(Absent);
    }
}
