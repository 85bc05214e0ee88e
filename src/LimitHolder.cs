/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class LimitHolder
{
    private const string Absent = "LimitHolder: exercise source absent";

    public LimitHolder()
    {
    }

    public Player Build()
    {
        throw new BoardException(Absent);
    }
}
