/*
 * Builds three finished Player layouts on top of the patterns that PatternBuilder produces. Each
 * method takes the first, second or third pattern and runs SequenceMatcher.ApplyRuleToDocument
 * over it with one symbol. It then sets a name, rank 1, the same string as title, and a level of
 * RequestFactory.BaseOffset plus 31, 32 or 33. The middle and ending layouts also swap selected
 * rows for copies with indices shifted by -1. Every call makes its own PatternBuilder and
 * SequenceMatcher, so the methods share no state and can run in any order.
 */
using System;

/// <summary>
/// Summary description for LayoutBuilder2.
/// </summary>
public sealed class LayoutBuilder2
{
    public LayoutBuilder2()
    {
    }

    public Player
        CreateOpeningLayout()
    {
        PatternBuilder patterns = new PatternBuilder();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[1];
        // A single symbol is applied with shift 1 and 1 step on top of the first pattern, which
        // already had its own rules applied.
        symbols[0] = new NoteSymbol( StringTable.Get( -515969003 ), string.Empty, string.Empty );
        Player n = matcher.ApplyRuleToDocument(
            patterns.BuildFirstPattern(),
            1,
            1,
            symbols );
        n.SetName( StringTable.Get( -515976630 ) );
        n.Rank = 1;
        n.SetTitle( StringTable.Get( -515976630 ) );
        // The level offsets 31 to 33 sit above the 25 to 27 that PatternBuilder gives the patterns
        // these layouts start from.
        n.SetLevel( RequestFactory.BaseOffset + 31 );
        return ( n );
    }

    public Player
        CreateMiddleLayout()
    {
        PatternBuilder patterns = new PatternBuilder();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[1];
        symbols[0] = new NoteSymbol( StringTable.Get( -515969003 ), string.Empty, string.Empty );
        Player n = matcher.ApplyRuleToDocument(
            patterns.BuildSecondPattern(),
            1,
            1,
            symbols );
        // Both loop bounds are read again on every pass, and a matching row is put back into its
        // own slot j rather than appended.
        for ( int i = 0; i < n.Hand.GetGroupCount(); ++i )
        {
            for ( int j = 0; j < n.Hand.GetGroup( i ).ItemCount(); ++j )
            {
                // Only the lowercased first character of the first field's symbol is tested, so
                // rows are picked by that one letter.
                if ( n.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968239 ) ) )
                {
                    NoteRow original = n.Hand.GetGroup( i ).GetItem( j );
                    // ShiftIndices builds the new row, and CopyFormatting is then given the new
                    // row and the old one before the new row takes the slot.
                    NoteRow shifted = matcher.ShiftIndices( original, -1 );
                    matcher.CopyFormatting( shifted, original );
                    n.Hand.GetGroup( i ).SetItem( shifted, j );
                }
            }
        }
        n.SetName( StringTable.Get( -515976520 ) );
        n.Rank = 1;
        n.SetTitle( StringTable.Get( -515976520 ) );
        n.SetLevel( RequestFactory.BaseOffset + 32 );
        return ( n );
    }

    public Player
        CreateEndingLayout()
    {
        PatternBuilder patterns = new PatternBuilder();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[1];
        symbols[0] = new NoteSymbol( StringTable.Get( -515969003 ), string.Empty, string.Empty );
        Player n = matcher.ApplyRuleToDocument(
            patterns.BuildThirdPattern(),
            1,
            1,
            symbols );
        for ( int i = 0; i < n.Hand.GetGroupCount(); ++i )
        {
            for ( int j = 0; j < n.Hand.GetGroup( i ).ItemCount(); ++j )
            {
                // Same single-letter test and swap as the middle layout, applied here to the third
                // pattern.
                if ( n.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968239 ) ) )
                {
                    NoteRow original = n.Hand.GetGroup( i ).GetItem( j );
                    NoteRow shifted = matcher.ShiftIndices( original, -1 );
                    matcher.CopyFormatting( shifted, original );
                    n.Hand.GetGroup( i ).SetItem( shifted, j );
                }
            }
        }
        n.SetName( StringTable.Get( -515976530 ) );
        n.Rank = 1;
        n.SetTitle( StringTable.Get( -515976530 ) );
        n.SetLevel( RequestFactory.BaseOffset + 33 );
        return ( n );
    }
}
