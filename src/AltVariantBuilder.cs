/// <summary>
/// Summary description for AltVariantBuilder.
/// </summary>
public sealed class AltVariantBuilder
{
    public AltVariantBuilder()
    {
    }

    /// <summary>
    /// Only 0, 1 and 2 are handled. Any other value leaves n_new null, and the SetName call below
    /// then throws.
    /// </summary>
    public Player
        BuildAltVariantNode( int n_baksoo )
    {
        ModeSource source = new ModeSource();
        Player n = source.Create( n_baksoo );
        NoteSymbol[] symbols = new NoteSymbol[4];
        symbols[0] = new NoteSymbol( StringTable.Get( -515968193 ), string.Empty, string.Empty );
        symbols[1] = new NoteSymbol( StringTable.Get( -515968203 ), string.Empty, string.Empty );
        symbols[2] = new NoteSymbol( StringTable.Get( -515968221 ), string.Empty, string.Empty );
        symbols[3] = new NoteSymbol( StringTable.Get( -515968690 ), string.Empty, string.Empty );
        SequenceMatcher matcher = new SequenceMatcher();
        Player n_new = null;
        // Size 1, type 0 and four symbols are used; the level offsets are 25 to 27, matching those
        // of PatternBuilder.
        int n_size = 1;
        int n_type = 0;
        if ( n_baksoo == 0 )
        {
            n_new = matcher.ApplyRuleToDocumentLimited( n,
                n_size,
                n_type,
                symbols,
                n_baksoo );
            n_new.SetLevel( ItemFactory.BaseId + 25 );
        }
        else if ( n_baksoo == 1 )
        {
            n_new = matcher.ApplyRuleToDocumentLimited( n,
                n_size,
                n_type,
                symbols,
                n_baksoo );
            n_new.SetLevel( ItemFactory.BaseId + 26 );
        }
        else if ( n_baksoo == 2 )
        {
            n_new = matcher.ApplyRuleToDocumentLimited( n,
                n_size,
                n_type,
                symbols,
                n_baksoo );
            n_new.SetLevel( ItemFactory.BaseId + 27 );
        }
        n_new.SetName( StringTable.Get( -515969936 ) );
        n_new.Rank = 1;
        n_new.SetTitle( StringTable.Get( -515969960 ) );
        return ( n_new );
    }
}
