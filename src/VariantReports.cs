/// <summary>
/// Turns the DocumentFactory2 document for index i into a report player. It runs
/// SequenceMatcher.ApplyRuleToDocumentLimited with the arguments 2 and 1, three fixed note symbols
/// and i. It then sets the level, name, title and rank 1.
/// </summary>
public sealed class VariantReports {
    public VariantReports() {
    }

    public Player CreateVariantReport(int i) {
        Player document = new DocumentFactory2().Create(i);
        NoteSymbol symbol = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
        NoteSymbol symbol2 = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
        NoteSymbol symbol3 = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
        NoteSymbol[] symbols = new NoteSymbol[] { symbol, symbol2, symbol3 };
        SequenceMatcher matcher = new SequenceMatcher();
        Player report = null;
        // Only i of 0, 1 or 2 produces a report, with level ItemFactory.BaseId plus 133 + i. Any
        // other i that reaches this point leaves report null, so SetName throws
        // NullReferenceException.
        if (i == 0) {
            report = matcher.ApplyRuleToDocumentLimited(document, 2, 1, symbols, i);
            report.SetLevel(ItemFactory.BaseId + 133);
        } else if (i == 1) {
            report = matcher.ApplyRuleToDocumentLimited(document, 2, 1, symbols, i);
            report.SetLevel(ItemFactory.BaseId + 134);
        } else if (i == 2) {
            report = matcher.ApplyRuleToDocumentLimited(document, 2, 1, symbols, i);
            report.SetLevel(ItemFactory.BaseId + 135);
        }
        report.SetName(StringTable.Get(-515976726));
        report.Rank = 1;
        report.SetTitle(StringTable.Get(-515976751));
        return report;
    }
}
