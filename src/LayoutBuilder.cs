using System;

public sealed class LayoutBuilder
{
    public LayoutBuilder() { }

    /// <summary>
    /// Builds from the first pattern with rule arguments 1 and 1, then shifts marked items and sets
    /// level RequestFactory.BaseOffset + 22.
    /// </summary>
    public Player BuildFirstLayout()
    {
        PatternLibrary blMain = new PatternLibrary();
        SequenceMatcher Popu = new SequenceMatcher();
        NoteSymbol[] Coordinates = new NoteSymbol[5];
        Coordinates[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        Coordinates[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        Coordinates[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        Coordinates[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        Coordinates[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        Player Page = Popu.ApplyRuleToDocument(blMain.BuildFirstPattern(), 1, 1, Coordinates);

        // Item counts are re-read on each pass, so each item is checked once, and replaced items
        // are not revisited.
        for (int x = 0; x < Page.Hand.GetGroupCount(); x++)
        {
            for (int y = 0; y < Page.Hand.GetGroup(x).ItemCount(); y++)
            {
                // Substring(0, 1) throws ArgumentOutOfRangeException if the symbol is an empty
                // string.
                if (Page.Hand.GetGroup(x).GetItem(y).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)))
                {
                    NoteRow ccgv_1 = Page.Hand.GetGroup(x).GetItem(y);
                    // The shifted item gets the old item's formatting before it replaces it at the
                    // same index y.
                    NoteRow Value1 = Popu.ShiftIndices(ccgv_1, -1);
                    Popu.CopyFormatting(Value1, ccgv_1);
                    Page.Hand.GetGroup(x).SetItem(Value1, y);
                }
            }
        }

        Page.SetName(StringTable.Get(-515969444));
        Page.Rank = 1;
        // Name and title use the same string.
        Page.SetTitle(StringTable.Get(-515969444));
        Page.SetLevel(RequestFactory.BaseOffset + 22);
        return Page;
    }

    /// <summary>
    /// Same steps as BuildFirstLayout, using the second pattern and level RequestFactory.BaseOffset
    /// + 23.
    /// </summary>
    public Player BuildSecondLayout()
    {
        PatternLibrary blMain = new PatternLibrary();
        SequenceMatcher Popu = new SequenceMatcher();
        NoteSymbol[] Coordinates = new NoteSymbol[5];
        Coordinates[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        Coordinates[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        Coordinates[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        Coordinates[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        Coordinates[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        Player Page = Popu.ApplyRuleToDocument(blMain.BuildSecondPattern(), 1, 1, Coordinates);

        for (int x = 0; x < Page.Hand.GetGroupCount(); x++)
        {
            for (int y = 0; y < Page.Hand.GetGroup(x).ItemCount(); y++)
            {
                if (Page.Hand.GetGroup(x).GetItem(y).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)))
                {
                    NoteRow ccgv_1 = Page.Hand.GetGroup(x).GetItem(y);
                    NoteRow Value1 = Popu.ShiftIndices(ccgv_1, -1);
                    Popu.CopyFormatting(Value1, ccgv_1);
                    Page.Hand.GetGroup(x).SetItem(Value1, y);
                }
            }
        }

        Page.SetName(StringTable.Get(-515969471));
        Page.Rank = 1;
        Page.SetTitle(StringTable.Get(-515969471));
        Page.SetLevel(RequestFactory.BaseOffset + 23);
        return Page;
    }

    /// <summary>
    /// Same steps as BuildFirstLayout, using the third pattern and level RequestFactory.BaseOffset
    /// + 24.
    /// </summary>
    public Player BuildThirdLayout()
    {
        PatternLibrary blMain = new PatternLibrary();
        SequenceMatcher Popu = new SequenceMatcher();
        NoteSymbol[] Coordinates = new NoteSymbol[5];
        Coordinates[0] = new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty);
        Coordinates[1] = new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty);
        Coordinates[2] = new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty);
        Coordinates[3] = new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty);
        Coordinates[4] = new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty);
        Player Page = Popu.ApplyRuleToDocument(blMain.BuildThirdPattern(), 1, 1, Coordinates);

        for (int x = 0; x < Page.Hand.GetGroupCount(); x++)
        {
            for (int y = 0; y < Page.Hand.GetGroup(x).ItemCount(); y++)
            {
                if (Page.Hand.GetGroup(x).GetItem(y).GetField(0).GetSymbolWithOctave().Substring(0, 1).Equals(StringTable.Get(-515968016)))
                {
                    NoteRow ccgv_1 = Page.Hand.GetGroup(x).GetItem(y);
                    NoteRow Value1 = Popu.ShiftIndices(ccgv_1, -1);
                    Popu.CopyFormatting(Value1, ccgv_1);
                    Page.Hand.GetGroup(x).SetItem(Value1, y);
                }
            }
        }

        Page.SetName(StringTable.Get(-515969354));
        Page.Rank = 1;
        Page.SetTitle(StringTable.Get(-515969354));
        Page.SetLevel(RequestFactory.BaseOffset + 24);
        return Page;
    }
}
