/// <summary>
/// Summary description for VariantBuilder.
/// </summary>
public sealed class VariantBuilder
{
    public VariantBuilder()
    {
    }

    /// <summary>
    /// index must be 0, 1 or 2: source.Create runs for any index, but only these three values
    /// assign player, and the calls after the branches use it.
    /// </summary>
    public Player
        BuildVariantNode( int index )
    {
        ModeSource source = new ModeSource();
        Player sourcePlayer = source.Create( index );
        NoteSymbol[] symbols = new NoteSymbol[1];
        symbols[0] = new NoteSymbol( StringTable.Get( -515969003 ), string.Empty, string.Empty );
        SequenceMatcher matcher = new SequenceMatcher();
        Player player = null;
        // Every branch uses shift 2, 1 step and one symbol; only the level offset depends on
        // index (31 to 33).
        int expectedShift = 2;
        int steps = 1;
        if ( index == 0 )
        {
            // index goes on to ApplyRuleToDocumentLimited as well as to ModeSource.Create.
            player = matcher.ApplyRuleToDocumentLimited( sourcePlayer,
                expectedShift,
                steps,
                symbols,
                index );
            // Level is based on ItemFactory.BaseId, not the RequestFactory.BaseOffset that
            // LayoutBuilder2 uses.
            player.SetLevel( ItemFactory.BaseId + 31 );
        }
        else if ( index == 1 )
        {
            player = matcher.ApplyRuleToDocumentLimited( sourcePlayer,
                expectedShift,
                steps,
                symbols,
                index );
            player.SetLevel( ItemFactory.BaseId + 32 );
        }
        else if ( index == 2 )
        {
            player = matcher.ApplyRuleToDocumentLimited( sourcePlayer,
                expectedShift,
                steps,
                symbols,
                index );
            player.SetLevel( ItemFactory.BaseId + 33 );
        }
        // Name and title come from two different string ids, the same pair for all three indices.
        player.SetName( StringTable.Get( -515976558 ) );
        player.Rank = 1;
        player.SetTitle( StringTable.Get( -515976454 ) );
        return ( player );
    }
}
