/*
 * Three methods each build a Player by running SequenceMatcher.ApplyRuleToDocument on a different
 * DocumentFactory document, with the same one-rule array and the arguments 2 and 1. Each then sets
 * name and title to one looked-up string, rank to 1, and level to RequestFactory.BaseOffset plus
 * 124, 125 or 126. Only BuildFilteredReport also rewrites matching rows in place. Every call makes
 * its own factory and matcher, so calls share no state.
 */
using System;

public sealed class ReportBuilder2
{
    public Player BuildFilteredReport()
    {
        DocumentFactory factory = new DocumentFactory();
        SequenceMatcher matcher = new SequenceMatcher();
        string sourceForFiltering = StringTable.pw(-515968193);
        string filterRule = String.Empty;
        string filterColumn = String.Empty;
        // The single rule is built from one looked-up string and two empty strings.
        NoteSymbol[] rules = new NoteSymbol[] { new NoteSymbol(sourceForFiltering, filterRule, filterColumn) };
        Player player = matcher.ApplyRuleToDocument(factory.CreatePrimaryDocument(), 2, 1, rules);
        for (int handIndex = 0; handIndex < player.Hand.GetGroupCount(); handIndex++)
        {
            for (int groupIndex = 0; groupIndex < player.Hand.GetGroup(handIndex).ItemCount(); groupIndex++)
            {
                // Only the first character of field 0's symbol is compared with the looked-up
                // string.
                if (player.Hand.GetGroup(handIndex).GetItem(groupIndex).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.pw(-515968016)))
                {
                    NoteRow original = player.Hand.GetGroup(handIndex).GetItem(groupIndex);
                    // The row is shifted by -1 into a new row, which replaces the original.
                    NoteRow shifted = matcher.ShiftIndices(original, -1);
                    matcher.CopyFormatting(shifted, original);
                    // The item is set back at the same index, so the item count and the loop
                    // bounds stay the same.
                    player.Hand.GetGroup(handIndex).SetItem(shifted, groupIndex);
                }
            }
        }
        player.SetName(StringTable.pw(-515969976));
        player.Rank = 1;
        player.SetTitle(StringTable.pw(-515969976));
        // The three reports differ only by the added constant, so each gets a distinct level.
        player.SetLevel(RequestFactory.BaseOffset + 124);
        return player;
    }

    public Player BuildSummaryReport()
    {
        DocumentFactory factory = new DocumentFactory();
        SequenceMatcher matcher = new SequenceMatcher();
        string sourceForFiltering = StringTable.pw(-515968193);
        string filterRule = String.Empty;
        string filterColumn = String.Empty;
        NoteSymbol[] rules = new NoteSymbol[] { new NoteSymbol(sourceForFiltering, filterRule, filterColumn) };
        Player player = matcher.ApplyRuleToDocument(factory.CreateSecondaryDocument(), 2, 1, rules);
        player.SetName(StringTable.pw(-515969858));
        player.Rank = 1;
        player.SetTitle(StringTable.pw(-515969858));
        player.SetLevel(RequestFactory.BaseOffset + 125);
        return player;
    }

    public Player BuildDetailReport()
    {
        DocumentFactory factory = new DocumentFactory();
        SequenceMatcher matcher = new SequenceMatcher();
        string sourceForFiltering = StringTable.pw(-515968193);
        string filterRule = String.Empty;
        string filterColumn = String.Empty;
        NoteSymbol[] rules = new NoteSymbol[] { new NoteSymbol(sourceForFiltering, filterRule, filterColumn) };
        Player player = matcher.ApplyRuleToDocument(factory.CreateTertiaryDocument(), 2, 1, rules);
        player.SetName(StringTable.pw(-515969876));
        player.Rank = 1;
        player.SetTitle(StringTable.pw(-515969876));
        player.SetLevel(RequestFactory.BaseOffset + 126);
        return player;
    }
}
