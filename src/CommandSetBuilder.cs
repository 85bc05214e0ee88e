/*
 * Turns the document DocumentFactory2 creates for a mode into a named, titled preset. The document
 * is run through SequenceMatcher.ApplyRuleToDocumentLimited with a shift and step count picked by
 * mode. The result then gets a level that depends on the mode, plus a fixed name, title and rank.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

using System.Management;

public sealed class CommandSetBuilder
{
    public CommandSetBuilder() { }

    /// <summary>
    /// Builds the preset for one mode by passing the document from DocumentFactory2 through the
    /// matching rule. Each mode gets its own shift, steps and level.
    /// </summary>
    public Player CreateCommandSet(Int32 mode)
    {
        DocumentFactory2 factory = new DocumentFactory2();
        Player source = factory.Create(mode);

        // These same five symbols, each with empty second and third arguments, are built afresh on
        // every call and passed to the matcher.
        NoteSymbol[] symbols = new NoteSymbol[5] { new NoteSymbol(StringTable.GetString(-515968193), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968203), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968221), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968690), string.Empty, string.Empty), new NoteSymbol(StringTable.GetString(-515968679), string.Empty, string.Empty) };
        SequenceMatcher matcher = new SequenceMatcher();
        Player result = null;

        // Mode 0 keeps these starting values. Modes 1 and 2 both overwrite them with shift 4 and 2
        // steps, so those two differ only in the level set afterwards (BaseId + 140 versus + 141).
        Int32 expectedShift = -8;
        Int32 steps = -5;

        if (mode == 0)
        {
            result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, symbols, mode);
            result.SetLevel(ItemFactory.BaseId + 139);
        }
        if (mode == 1)
        {
            expectedShift = 4;
            steps = 2;
            result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, symbols, mode);
            result.SetLevel(ItemFactory.BaseId + 140);
        }
        if (mode == 2)
        {
            expectedShift = 4;
            steps = 2;
            result = matcher.ApplyRuleToDocumentLimited(source, expectedShift, steps, symbols, mode);
            result.SetLevel(ItemFactory.BaseId + 141);
        }
        // Mode must be 0, 1 or 2. Any other value leaves result null, and this call throws
        // NullReferenceException.
        result.SetName(StringTable.GetString(-515978209));
        result.Rank = 1;
        result.SetTitle(StringTable.GetString(-515978234));
        return result;
    }
}
