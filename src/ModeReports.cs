/// <summary>
/// Turns the ModeSource document for index i into a report player. It runs
/// SequenceMatcher.ApplyRuleToDocumentLimited with the arguments 3 and 1, six fixed note symbols
/// and i. It then sets the level, name, title and rank 1, and the name and title keys are the same
/// for every i.
/// </summary>
public sealed class ModeReports {
    public ModeReports() {
    }

    public Player CreateModeReport(int i) {
        Player document = new ModeSource().Create(i);
        NoteSymbol symbol = new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty);
        NoteSymbol symbol2 = new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty);
        NoteSymbol symbol3 = new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty);
        NoteSymbol symbol4 = new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty);
        NoteSymbol symbol5 = new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty);
        NoteSymbol symbol6 = new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty);
        NoteSymbol[] symbols = new NoteSymbol[] { symbol, symbol2, symbol3, symbol4, symbol5, symbol6 };
        SequenceMatcher matcher = new SequenceMatcher();
        Player report = null;
        // The three branches differ only in the level, which is ItemFactory.BaseId plus 34 + i;
        // for example, i = 1 gives BaseId + 35. Any other i that reaches this point leaves report
        // null, and SetName then throws NullReferenceException.
        if (i == 0) {
            report = matcher.ApplyRuleToDocumentLimited(document, 3, 1, symbols, i);
            report.SetLevel(ItemFactory.BaseId + 34);
        } else if (i == 1) {
            report = matcher.ApplyRuleToDocumentLimited(document, 3, 1, symbols, i);
            report.SetLevel(ItemFactory.BaseId + 35);
        } else if (i == 2) {
            report = matcher.ApplyRuleToDocumentLimited(document, 3, 1, symbols, i);
            report.SetLevel(ItemFactory.BaseId + 36);
        }
        report.SetName(StringTable.Get(-515976873));
        report.Rank = 1;
        report.SetTitle(StringTable.Get(-515976770));
        return report;
    }
}
