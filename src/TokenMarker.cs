/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class TokenMarker
{
    private const string Absent = "TokenMarker: exercise source absent";

    public TokenMarker()
    {
    }

    public Player BuildFirstSet()
    {
        throw new BoardException(Absent);
    }

    public Player BuildSecondSet()
    {
        throw new BoardException(Absent);
    }

    public Player BuildThirdSet()
    {
        throw new BoardException(Absent);
    }
}
