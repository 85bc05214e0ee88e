/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class StatusNodeBuilder
{
    private const string Absent = "StatusNodeBuilder: exercise source absent";

    public StatusNodeBuilder()
    {
    }

    public Player BuildStatusOne()
    {
        throw new BoardException(Absent);
    }

    public Player BuildStatusTwo()
    {
        throw new BoardException(Absent);
    }

    public Player BuildStatusThree()
    {
        throw new BoardException(Absent);
    }
}
