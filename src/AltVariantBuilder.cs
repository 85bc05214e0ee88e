/// <summary>
/// Summary description for AltVariantBuilder.
/// </summary>
public sealed class AltVariantBuilder
{
    public AltVariantBuilder()
    {
    }

    /// <summary>
    /// Only 0, 1 and 2 are handled. Any other value leaves player null, and the SetName call below
    /// then throws.
    /// </summary>
    public Player
        BuildAltVariantNode( int index )
    {
        ModeSource source = new ModeSource();
        Player sourcePlayer = source.Create( index );
        NoteSymbol[] symbols = new NoteSymbol[4];
        symbols[0] = new NoteSymbol( StringTable.Get( -515968193 ), string.Empty, string.Empty );
        symbols[1] = new NoteSymbol( StringTable.Get( -515968203 ), string.Empty, string.Empty );
        symbols[2] = new NoteSymbol( StringTable.Get( -515968221 ), string.Empty, string.Empty );
        symbols[3] = new NoteSymbol( StringTable.Get( -515968690 ), string.Empty, string.Empty );
        SequenceMatcher matcher = new SequenceMatcher();
        Player player = null;
        // Shift 1, 0 steps and four symbols are used; the level offsets are 25 to 27, matching those
        // of PatternBuilder.
        int expectedShift = 1;
        int steps = 0;
        if ( index == 0 )
        {
            player = matcher.ApplyRuleToDocumentLimited( sourcePlayer,
                expectedShift,
                steps,
                symbols,
                index );
            player.SetLevel( ItemFactory.BaseId + 25 );
        }
        else if ( index == 1 )
        {
            player = matcher.ApplyRuleToDocumentLimited( sourcePlayer,
                expectedShift,
                steps,
                symbols,
                index );
            player.SetLevel( ItemFactory.BaseId + 26 );
        }
        else if ( index == 2 )
        {
            player = matcher.ApplyRuleToDocumentLimited( sourcePlayer,
                expectedShift,
                steps,
                symbols,
                index );
            player.SetLevel( ItemFactory.BaseId + 27 );
        }
        player.SetName( StringTable.Get( -515969936 ) );
        player.Rank = 1;
        player.SetTitle( StringTable.Get( -515969960 ) );
        return ( player );
    }
}
