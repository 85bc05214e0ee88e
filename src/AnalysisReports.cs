/// <summary>
/// Builds three report players that differ only in their source table, their name key and their
/// level. Each method gets a table from FilteredTableFactory and passes it to
/// SequenceMatcher.ApplyRuleToDocument with the arguments 1 and 0 and the same three note symbols.
/// It then sets the name and title from one shared key, rank 1 and a level of
/// RequestFactory.BaseOffset plus 133, 134 or 135. Each call creates its own matcher and factory,
/// so the methods share no instance state and can run in any order.
/// </summary>
public sealed class AnalysisReports {
    public AnalysisReports() {
    }

    public Player CreateFirstSummary() {
        Player filtered = new SequenceMatcher().ApplyRuleToDocument(new FilteredTableFactory().BuildFilteredOne(), 1, 0, new NoteSymbol[] { new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty) });
        filtered.SetName(StringTable.Get(-515976787));
        filtered.Rank = 1;
        filtered.SetTitle(StringTable.Get(-515976787));
        // The offset is the only number that changes between the three methods: 133 here, then 134
        // and 135 below.
        filtered.SetLevel(RequestFactory.BaseOffset + 133);
        return filtered;
    }

    public Player CreateSecondSummary() {
        Player filtered = new SequenceMatcher().ApplyRuleToDocument(new FilteredTableFactory().BuildFilteredTwo(), 1, 0, new NoteSymbol[] { new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty) });
        filtered.SetName(StringTable.Get(-515976814));
        filtered.Rank = 1;
        filtered.SetTitle(StringTable.Get(-515976814));
        filtered.SetLevel(RequestFactory.BaseOffset + 134);
        return filtered;
    }

    public Player CreateThirdSummary() {
        Player filtered = new SequenceMatcher().ApplyRuleToDocument(new FilteredTableFactory().BuildFilteredThree(), 1, 0, new NoteSymbol[] { new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty) });
        filtered.SetName(StringTable.Get(-515976825));
        filtered.Rank = 1;
        filtered.SetTitle(StringTable.Get(-515976825));
        filtered.SetLevel(RequestFactory.BaseOffset + 135);
        return filtered;
    }
}
