/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class ListSource
{
    private const string Absent = "ListSource: exercise source absent";

    public ListSource()
    {
    }

    public Player Load(int index)
    {
        throw new BoardException(Absent);
    }
}
