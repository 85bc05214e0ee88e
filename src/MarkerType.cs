/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class MarkerType
{
    private const string Absent = "MarkerType: exercise source absent";

    public MarkerType()
    {
    }

    public Player Build(int index)
    {
        throw new BoardException(Absent);
    }
}
