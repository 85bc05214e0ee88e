/*
 * Builds three fixed Player layouts that differ only in the PatternLibrary pattern, the name and
 * title string, and the level. Each one runs its pattern through
 * SequenceMatcher.ApplyRuleToDocument with five footer symbols. It then walks every item of every
 * hand group and replaces each row whose first field starts with a particular table string by a
 * copy shifted by -1, with its formatting carried over. Name and title are set to the same string,
 * rank to 1, and the level to RequestFactory.BaseOffset plus 22, 23 or 24.
 */
using System;

public sealed class LayoutBuilder
{
    public LayoutBuilder() { }

    public Player BuildFirstLayout()
    {
        PatternLibrary source = new PatternLibrary();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] footers = new NoteSymbol[5];
        footers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        footers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        footers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        footers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        footers[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        // The two 1 arguments and the footer array are the same in all three builders.
        Player player = matcher.ApplyRuleToDocument(source.BuildFirstPattern(), 1, 1, footers);

        // ItemCount is read again on each pass; replacing a row in its own slot keeps the count,
        // so index y stays valid.
        for (int x = 0; x < player.Hand.GetGroupCount(); x++)
        {
            for (int y = 0; y < player.Hand.GetGroup(x).ItemCount(); y++)
            {
                // Substring(0, 1) throws ArgumentOutOfRangeException if the symbol text is empty,
                // so every first field must have at least one character.
                if (player.Hand.GetGroup(x).GetItem(y).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)))
                {
                    NoteRow row = player.Hand.GetGroup(x).GetItem(y);
                    // ShiftIndices with -1 yields a new row; CopyFormatting gets the shifted row
                    // first and the original second, and the shifted row then takes the original's
                    // slot.
                    NoteRow shifted = matcher.ShiftIndices(row, -1);
                    matcher.CopyFormatting(shifted, row);
                    player.Hand.GetGroup(x).SetItem(shifted, y);
                }
            }
        }

        player.SetName(StringTable.Get(-515969444));
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515969444));
        // Uses RequestFactory.BaseOffset, not the ItemFactory.BaseId that the index-based
        // factories use.
        player.SetLevel(RequestFactory.BaseOffset + 22);
        return player;
    }

    public Player BuildSecondLayout()
    {
        PatternLibrary source = new PatternLibrary();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] footers = new NoteSymbol[5];
        footers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        footers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        footers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        footers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        footers[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        // Same steps as BuildFirstLayout, with the second pattern and level offset 23.
        Player player = matcher.ApplyRuleToDocument(source.BuildSecondPattern(), 1, 1, footers);

        for (int x = 0; x < player.Hand.GetGroupCount(); x++)
        {
            for (int y = 0; y < player.Hand.GetGroup(x).ItemCount(); y++)
            {
                if (player.Hand.GetGroup(x).GetItem(y).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)))
                {
                    NoteRow row = player.Hand.GetGroup(x).GetItem(y);
                    NoteRow shifted = matcher.ShiftIndices(row, -1);
                    matcher.CopyFormatting(shifted, row);
                    player.Hand.GetGroup(x).SetItem(shifted, y);
                }
            }
        }

        player.SetName(StringTable.Get(-515969471));
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515969471));
        player.SetLevel(RequestFactory.BaseOffset + 23);
        return player;
    }

    public Player BuildThirdLayout()
    {
        PatternLibrary source = new PatternLibrary();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] footers = new NoteSymbol[5];
        footers[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        footers[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        footers[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        footers[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        footers[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        // Same steps again, with the third pattern and level offset 24.
        Player player = matcher.ApplyRuleToDocument(source.BuildThirdPattern(), 1, 1, footers);

        for (int x = 0; x < player.Hand.GetGroupCount(); x++)
        {
            for (int y = 0; y < player.Hand.GetGroup(x).ItemCount(); y++)
            {
                if (player.Hand.GetGroup(x).GetItem(y).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)))
                {
                    NoteRow row = player.Hand.GetGroup(x).GetItem(y);
                    NoteRow shifted = matcher.ShiftIndices(row, -1);
                    matcher.CopyFormatting(shifted, row);
                    player.Hand.GetGroup(x).SetItem(shifted, y);
                }
            }
        }

        player.SetName(StringTable.Get(-515969354));
        player.Rank = 1;
        player.SetTitle(StringTable.Get(-515969354));
        player.SetLevel(RequestFactory.BaseOffset + 24);
        return player;
    }
}
