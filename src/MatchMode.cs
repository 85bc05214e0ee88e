/// <summary>
/// Where SequenceMatcher anchors a rule in a row.
/// </summary>
public enum MatchMode
{
    Beginning,
    OverallBeginning,
    OverallEnding
}
