/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class RuleFactory
{
    private const string Absent = "RuleFactory: exercise source absent";

    public RuleFactory()
    {
    }

    public Player BuildDefaultProfile()
    {
        throw new BoardException(Absent);
    }
}
