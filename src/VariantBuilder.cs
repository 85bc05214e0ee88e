/// <summary>
/// Summary description for VariantBuilder.
/// </summary>
public sealed class VariantBuilder
{
    public VariantBuilder()
    {
    }

    public Player
        BuildVariantNode( int n_baksoo )
    {
        ModeSource source = new ModeSource();
        Player n = source.Create( n_baksoo );
        NoteSymbol[] symbols = new NoteSymbol[1];
        symbols[0] = new NoteSymbol( StringTable.Get( -515969003 ), string.Empty, string.Empty );
        SequenceMatcher matcher = new SequenceMatcher();
        Player n_new = null;
        // Every branch uses size 2, type 1 and one symbol; only the level offset depends on
        // n_baksoo (31 to 33).
        int n_size = 2;
        int n_type = 1;
        if ( n_baksoo == 0 )
        {
            n_new = matcher.ApplyRuleToDocumentLimited( n,
                n_size,
                n_type,
                symbols,
                n_baksoo );
            n_new.SetLevel( ItemFactory.BaseId + 31 );
        }
        else if ( n_baksoo == 1 )
        {
            n_new = matcher.ApplyRuleToDocumentLimited( n,
                n_size,
                n_type,
                symbols,
                n_baksoo );
            n_new.SetLevel( ItemFactory.BaseId + 32 );
        }
        else if ( n_baksoo == 2 )
        {
            n_new = matcher.ApplyRuleToDocumentLimited( n,
                n_size,
                n_type,
                symbols,
                n_baksoo );
            n_new.SetLevel( ItemFactory.BaseId + 33 );
        }
        n_new.SetName( StringTable.Get( -515976558 ) );
        n_new.Rank = 1;
        n_new.SetTitle( StringTable.Get( -515976454 ) );
        return ( n_new );
    }
}
