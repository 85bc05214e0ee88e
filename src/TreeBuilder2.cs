/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class TreeBuilder2
{
    private const string Absent = "TreeBuilder2: exercise source absent";

    public TreeBuilder2()
    {
    }

    public Player BuildTree()
    {
        throw new BoardException(Absent);
    }

    public Player BuildIgnoreCaseTree()
    {
        throw new BoardException(Absent);
    }

    public Player BuildSecondaryTree()
    {
        throw new BoardException(Absent);
    }
}
