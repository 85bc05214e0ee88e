/// <summary>
/// Produces three report players from the opening, middle and ending layouts of LayoutBuilder2.
/// Each runs SequenceMatcher.ApplyRuleToDocument with the arguments 1 and 0 and the same six note
/// symbols. It then sets the name and title from one key, rank 1 and a level of
/// RequestFactory.BaseOffset plus 34, 35 or 36. Only the primary report goes on to rewrite rows
/// afterward, and each method creates its own matcher, so no instance state carries between calls.
/// </summary>
public sealed class SummaryReports {
    public SummaryReports() {
    }

    public Player CreatePrimaryReport() {
        SequenceMatcher matcher = new SequenceMatcher();
        Player player = matcher.ApplyRuleToDocument(new LayoutBuilder2().CreateOpeningLayout(), 1, 0, new NoteSymbol[] { new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty) });
        // Visits every row of every group in the hand. It replaces, in place, each row whose first
        // field's symbol has a first character that, after lowercasing, equals the string at key
        // -515968239. Because the replacement goes to the same index, the counts never change, so
        // the loops neither skip nor revisit a row.
        for (int i = 0; i < player.Hand.GetGroupCount(); i++) {
            for (int i2 = 0; i2 < player.Hand.GetGroup(i).ItemCount(); i2++) {
                // Substring(0, 1) throws ArgumentOutOfRangeException when the first field's symbol
                // string is empty, and ToLower follows the current culture.
                if (player.Hand.GetGroup(i).GetItem(i2).GetField(0).GetSymbolWithOctave().Substring(0, 1).ToLower().Equals(StringTable.Get(-515968239))) {
                    NoteRow item = player.Hand.GetGroup(i).GetItem(i2);
                    // ShiftIndices builds the replacement with an offset of -1. CopyFormatting
                    // then receives both the shifted row and the original while the original is
                    // still in the group, before SetItem swaps it out.
                    NoteRow shifted = matcher.ShiftIndices(item, -1);
                    matcher.CopyFormatting(shifted, item);
                    player.Hand.GetGroup(i).SetItem(shifted, i2);
                }
            }
        }
        player.SetName(StringTable.Get(-515976950));
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515976950));
        player.SetLevel(RequestFactory.BaseOffset + 34);
        return player;
    }

    public Player CreateSecondaryReport() {
        Player middle = new SequenceMatcher().ApplyRuleToDocument(new LayoutBuilder2().CreateMiddleLayout(), 1, 0, new NoteSymbol[] { new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty) });
        middle.SetName(StringTable.Get(-515976833));
        middle.Rank = 1;
        middle.SetTitle(StringTable.Get(-515976833));
        middle.SetLevel(RequestFactory.BaseOffset + 35);
        return middle;
    }

    public Player CreateTertiaryReport() {
        Player ending = new SequenceMatcher().ApplyRuleToDocument(new LayoutBuilder2().CreateEndingLayout(), 1, 0, new NoteSymbol[] { new NoteSymbol(StringTable.Get(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515968679), string.Empty, string.Empty), new NoteSymbol(StringTable.Get(-515965889), string.Empty, string.Empty) });
        ending.SetName(StringTable.Get(-515976852));
        ending.Rank = 1;
        ending.SetTitle(StringTable.Get(-515976852));
        ending.SetLevel(RequestFactory.BaseOffset + 36);
        return ending;
    }
}
