/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class SortedListBuilder
{
    private const string Absent = "SortedListBuilder: exercise source absent";

    public SortedListBuilder()
    {
    }

    public Player BuildFirstList()
    {
        throw new BoardException(Absent);
    }

    public Player BuildSecondList()
    {
        throw new BoardException(Absent);
    }

    public Player BuildThirdList()
    {
        throw new BoardException(Absent);
    }
}
