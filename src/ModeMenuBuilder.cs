/*
 * Builds a menu preset for mode 0, 1 or 2 from the document ListSource.Load returns for that mode.
 * The document is matched against the shared five symbols with a shift and step count that depend
 * on the mode. The level is then set to ItemFactory.BaseId plus 43, 44 or 45, followed by a fixed
 * name, title and rank.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

public sealed class ModeMenuBuilder
{
    public ModeMenuBuilder() { }

    public Player CreateModeMenu(Int32 mode)
    {
        ListSource listSource = new ListSource();
        Player source = listSource.Load(mode);

        NoteSymbol[] symbols = new NoteSymbol[5] { new NoteSymbol(StringTable.GetString(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968679), string.Empty, string.Empty) };
        SequenceMatcher matcher = new SequenceMatcher();
        Player result = null;

        // -1 is kept for modes 0 and 2. Mode 1 replaces it with shift 11 and 6 steps before
        // matching.
        Int32 expectedShift = -1;
        Int32 steps = -1;

        if (mode == 0)
        {
            result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, symbols, mode);
            result.SetLevel(ItemFactory.BaseId + 43);
        }

        if (mode == 1)
        {
            expectedShift = 11;
            steps = 6;
            result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, symbols, mode);
            result.SetLevel(ItemFactory.BaseId + 44);
        }

        if (mode == 2)
        {
            result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, symbols, mode);
            result.SetLevel(ItemFactory.BaseId + 45);
        }
        // A mode outside 0 to 2 reaches this line with result still null, so the call throws
        // NullReferenceException.
        result.SetName(StringTable.GetString(-515978067));
        result.Rank = 1;
        // Name and title are read from two different keys.
        result.SetTitle(StringTable.GetString(-515978091));
        return result;
    }
}
