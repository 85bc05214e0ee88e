/*
 * Builds the three base patterns that LayoutBuilder2 starts from. Each method takes a tree from
 * TreeBuilder2 (the ignore-case tree, the plain tree or the secondary tree) and runs
 * SequenceMatcher.ApplyRuleToDocument on it. It then replaces every row whose first field begins
 * with either of two letters by a copy with indices shifted by -1. Last, it sets a name, rank 1,
 * the same string as title, and a level of RequestFactory.BaseOffset plus 25, 26 or 27. Each call
 * uses fresh builder and matcher objects, so results don't depend on call order.
 */
using System;

/// <summary>
/// Summary description for PatternBuilder.
/// </summary>
public sealed class PatternBuilder
{
    public PatternBuilder()
    {
    }

    public Player
        BuildFirstPattern()
    {
        TreeBuilder2 trees = new TreeBuilder2();
        SequenceMatcher matcher = new SequenceMatcher();
        // All three patterns use the same four symbols with shift 2 and 1 step; they differ only in
        // the tree they start from, their name and their level offset (25, 26 or 27).
        NoteSymbol[] symbols = new NoteSymbol[4];
        symbols[0] = new NoteSymbol( StringTable.Get( -515968193 ), string.Empty, string.Empty );
        symbols[1] = new NoteSymbol( StringTable.Get( -515968203 ), string.Empty, string.Empty );
        symbols[2] = new NoteSymbol( StringTable.Get( -515968221 ), string.Empty, string.Empty );
        symbols[3] = new NoteSymbol( StringTable.Get( -515968690 ), string.Empty, string.Empty );
        Player n = trees.BuildIgnoreCaseTree();
        // The rule runs before the row swaps, so the letter test below sees the rows as the rule
        // left them.
        Player n2 = matcher.ApplyRuleToDocument( n,
            2,
            1,
            symbols );
        // Both loop bounds are read again on every pass, and a matching row is put back at its own
        // index j, so the scan goes on over the rest of the group.
        for ( int i = 0; i < n2.Hand.GetGroupCount(); ++i )
        {
            for ( int j = 0; j < n2.Hand.GetGroup( i ).ItemCount(); ++j )
            {
                // A row qualifies when the lowercased first character of its first field's symbol
                // equals either string; the second string is the one LayoutBuilder2 tests on its
                // own.
                if ( n2.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968016 ) ) || 
                    n2.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968239 ) ) )
                {
                    NoteRow original = n2.Hand.GetGroup( i ).GetItem( j );
                    // ShiftIndices makes the new row, and CopyFormatting is called with the new
                    // row and the old one before the new row takes its slot.
                    NoteRow shifted = matcher.ShiftIndices( original, -1 );
                    matcher.CopyFormatting( shifted, original );
                    n2.Hand.GetGroup( i ).SetItem( shifted, j );
                }
            }
        }
        // Name and title share one string id, and each pattern uses a different id.
        n2.SetName( StringTable.Get( -515970008 ) );
        n2.Rank = 1;
        n2.SetTitle( StringTable.Get( -515970008 ) );
        // The level offset is what sets this pattern apart from the second (26) and the third
        // (27).
        n2.SetLevel( RequestFactory.BaseOffset + 25 );
        return ( n2 );
    }

    public Player
        BuildSecondPattern()
    {
        TreeBuilder2 trees = new TreeBuilder2();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[4];
        symbols[0] = new NoteSymbol( StringTable.Get( -515968193 ), string.Empty, string.Empty );
        symbols[1] = new NoteSymbol( StringTable.Get( -515968203 ), string.Empty, string.Empty );
        symbols[2] = new NoteSymbol( StringTable.Get( -515968221 ), string.Empty, string.Empty );
        symbols[3] = new NoteSymbol( StringTable.Get( -515968690 ), string.Empty, string.Empty );
        // Same steps as BuildFirstPattern, starting from BuildTree instead.
        Player n = trees.BuildTree();
        Player n2 = matcher.ApplyRuleToDocument( n,
            2,
            1,
            symbols );
        for ( int i = 0; i < n2.Hand.GetGroupCount(); ++i )
        {
            for ( int j = 0; j < n2.Hand.GetGroup( i ).ItemCount(); ++j )
            {
                if ( n2.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968016 ) ) || 
                    n2.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968239 ) ) )
                {
                    NoteRow original = n2.Hand.GetGroup( i ).GetItem( j );
                    NoteRow shifted = matcher.ShiftIndices( original, -1 );
                    matcher.CopyFormatting( shifted, original );
                    n2.Hand.GetGroup( i ).SetItem( shifted, j );
                }
            }
        }
        n2.SetName( StringTable.Get( -515970018 ) );
        n2.Rank = 1;
        n2.SetTitle( StringTable.Get( -515970018 ) );
        n2.SetLevel( RequestFactory.BaseOffset + 26 );
        return ( n2 );
    }

    public Player
        BuildThirdPattern()
    {
        TreeBuilder2 trees = new TreeBuilder2();
        SequenceMatcher matcher = new SequenceMatcher();
        NoteSymbol[] symbols = new NoteSymbol[4];
        symbols[0] = new NoteSymbol( StringTable.Get( -515968193 ), string.Empty, string.Empty );
        symbols[1] = new NoteSymbol( StringTable.Get( -515968203 ), string.Empty, string.Empty );
        symbols[2] = new NoteSymbol( StringTable.Get( -515968221 ), string.Empty, string.Empty );
        symbols[3] = new NoteSymbol( StringTable.Get( -515968690 ), string.Empty, string.Empty );
        // Starts from BuildSecondaryTree; the rule, the letter test and the swaps match the other
        // two patterns.
        Player n = trees.BuildSecondaryTree();
        Player n2 = matcher.ApplyRuleToDocument( n,
            2,
            1,
            symbols );
        for ( int i = 0; i < n2.Hand.GetGroupCount(); ++i )
        {
            for ( int j = 0; j < n2.Hand.GetGroup( i ).ItemCount(); ++j )
            {
                if ( n2.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968016 ) ) || 
                    n2.Hand.GetGroup( i ).GetItem( j ).GetField( 0 ).GetSymbolWithOctave().Substring( 0, 1 ).ToLower().Equals( StringTable.Get( -515968239 ) ) )
                {
                    NoteRow original = n2.Hand.GetGroup( i ).GetItem( j );
                    NoteRow shifted = matcher.ShiftIndices( original, -1 );
                    matcher.CopyFormatting( shifted, original );
                    n2.Hand.GetGroup( i ).SetItem( shifted, j );
                }
            }
        }
        n2.SetName( StringTable.Get( -515970036 ) );
        n2.Rank = 1;
        n2.SetTitle( StringTable.Get( -515970036 ) );
        n2.SetLevel( RequestFactory.BaseOffset + 27 );
        return ( n2 );
    }
}
