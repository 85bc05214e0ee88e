/// <summary>
/// Stands for an exercise source that these sources do not hold: its notes are behind hidden keys
/// that are not here. Every member throws BoardException naming it, which SectionProvider and
/// QueryCatalog catch and log.
/// </summary>
public sealed class ReportBuilder
{
    private const string Absent = "ReportBuilder: exercise source absent";

    public ReportBuilder()
    {
    }

    public Player CreateReport()
    {
        throw new BoardException(Absent);
    }
}
