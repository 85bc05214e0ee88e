/*
 * Compares and classifies note rows by pitch. GetPitchValue is the core: it starts from a field's
 * semitone and, when the field has no sign of its own, adjusts it by a matching footer or by the
 * sign of an earlier same-letter field, which GetAccidentalShift finds. The three equality checks
 * compare rows field by field through GetPitchValue. GetDirection and GetNoteDirection reduce the
 * same footer and earlier-field lookups to 1, -1 or 0. The remaining helpers reverse or copy rows,
 * and PickRandomStartNode draws a random enabled item using two static counters shared by all
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class NodeHelpers
{
    public NodeHelpers()
    {
    }

    /// <summary>
    /// Shared by every PickRandomStartNode call and advanced on each draw, so calls made within the
    /// same tick still mix in different values.
    /// </summary>
    private static int m_first_random = 3;
    private static int m_counter = 1;

    // true 면, 리스트의 내용이 두리스트가 같다. false면 내용이 다르다.
    public static bool AreListsEqual( List<NoteRow> pa, List<NoteRow> pb )
    {
        try
        {
            if ( null == pa || null == pb )
            {
                return ( false );
            }
            // Null, empty or different-length lists all count as unequal, so two empty lists are
            // reported as different.
            if ( 0 == pa.Count || 0 == pb.Count )
            {
                return ( false );
            }
            if ( pa.Count != pb.Count )
            {
                return ( false );
            }
            int i;
            // Field counts are checked for every pair before any pitch is compared, so a count
            // mismatch anywhere returns false without calling GetPitchValue.
            for ( i = 0; i < pa.Count; ++i )
            {
                if ( pa[i].FieldCount() != pb[i].FieldCount() )
                {
                    return ( false );
                }
            }
            int n_index;
            for ( n_index = 0; n_index < pa.Count; ++n_index )
            {
                for ( i = 0; i < pa[n_index].FieldCount(); ++i )
                {
                    // Pitches are compared as GetPitchValue results, so a field written with its
                    // own sign can equal a plain field raised or lowered by a footer or an earlier
                    // same-letter field.
                    int n_piece1 = GetPitchValue( pa[n_index], i );
                    int n_piece2 = GetPitchValue( pb[n_index], i );
                    if ( n_piece1 != n_piece2 )
                    {
                        return ( false );
                    }
                }
            }
            
            return ( true );
        }
        catch ( Exception e )
        {
            // Any exception while reading fields is written to the console and reported as not
            // equal; the other two comparisons behave the same way.
            Console.WriteLine( e.Message );
            return ( false );
        }
    }
    /// <summary>
    /// Same GetPitchValue comparison as AreListsEqual for a single pair; unlike the list check, two
    /// rows with zero fields compare equal.
    /// </summary>
    public static bool AreNodesEqual( NoteRow pa, NoteRow pb )
    {
        try
        {
            if ( null == pa || null == pb )
            {
                return ( false );
            }
            if ( pa.FieldCount() != pb.FieldCount() )
            {
                return ( false );
            }
            int i;
            for ( i = 0; i < pa.FieldCount(); ++i )
            {
                int n_piece1 = GetPitchValue( pa, i );
                int n_piece2 = GetPitchValue( pb, i );
                if ( n_piece1 != n_piece2 )
                {
                    return ( false );
                }
            }

            return ( true );
        }
        catch ( Exception e )
        {
            Console.WriteLine( e.Message );
            return ( false );
        }
    }
    /// <summary>
    /// Returns true at the first row in pb with the same field count and equal GetPitchValue
    /// results for every field; rows of other lengths are skipped, not treated as failures.
    /// </summary>
    public static bool ContainsEquivalentNode( NoteRow pa, List<NoteRow> pb )
    {
        try
        {
            if ( null == pa || null == pb )
            {
                return ( false );
            }
            if ( 0 == pb.Count )
            {
                return ( false );
            }
            for ( int i = 0; i < pb.Count; ++i )
            {
                NoteRow other = pb[i];
                if ( pa.FieldCount() == other.FieldCount() )
                {
                    bool all_r = true;
                    for ( int j = 0; j < other.FieldCount(); ++j )
                    {
                        int n_piece1 = GetPitchValue( pa, j );
                        int n_piece2 = GetPitchValue( other, j );
                        if ( n_piece1 != n_piece2 )
                        {
                            all_r = false;
                            break;
                        }
                    }
                    if ( all_r == true )
                    {
                        return ( true );
                    }
                }
            }
            
            return ( false );
        }
        catch ( Exception e )
        {
            Console.WriteLine( e.Message );
            return ( false );
        }
    }
    
    /// <summary>
    /// Worked example: a plain field at semitone 53, in a row with a sharp footer at 66. The footer
    /// becomes 65, and 65 % 12 and 53 % 12 are both 5. If no earlier field shares the letter, the
    /// result is 54.
    /// </summary>
    public static int GetPitchValue( NoteRow pa, int idx )
    {
        int return_val = pa.GetField( idx ).GetSemitone();
        // Only a field with no sign of its own, not even a natural, can be changed by a footer.
        if ( pa.FooterCount() > 0 &&
            false == pa.GetField( idx ).isNatural &&
            false == pa.GetField( idx ).IsSharp() &&
            false == pa.GetField( idx ).IsDoubleSharp() &&
            false == pa.GetField( idx ).IsFlat() &&
            false == pa.GetField( idx ).IsDoubleFlat() )
        {
            int del_piece_idx = -1;
            for ( int i = 0; i < pa.FooterCount(); ++i )
            {
                // A sharp footer is lowered by one and any other footer raised by one before pitch
                // classes are compared; only the first footer that matches is used.
                int n_piece = pa.GetFooter( i ).GetSemitone();
                if ( pa.GetFooter( i ).IsSharp() == true )
                {
                    --n_piece;
                }
                else
                {
                    ++n_piece;
                }

                if ( n_piece % 12 == pa.GetField( idx ).GetSemitone() % 12 )
                {
                    del_piece_idx = i;
                    break;
                }
            }
            if ( -1 != del_piece_idx )
            {
                // The footer adjusts the value only when no earlier field shares the letter;
                // otherwise the earlier field's sign is applied in the block below instead.
                int p_mark = GetAccidentalShift( pa, idx );
                if ( -5 == p_mark )  // 구별이 안되면
                {
                    if ( pa.GetFooter( del_piece_idx ).IsSharp() == true )
                    {
                        ++return_val;
                    }
                    else
                    {
                        --return_val;
                    }
                    return ( return_val );
                }
            }
        }
        // This block also runs when no footer matched or the row has none; an earlier same-letter
        // natural returns 0, leaving the semitone unchanged.
        if ( false == pa.GetField( idx ).isNatural &&
            false == pa.GetField( idx ).IsSharp() &&
            false == pa.GetField( idx ).IsDoubleSharp() &&
            false == pa.GetField( idx ).IsFlat() &&
            false == pa.GetField( idx ).IsDoubleFlat() )
        {
            int n_analyze = GetAccidentalShift( pa, idx );
            if ( -5 != n_analyze )
            {
                return_val += n_analyze;
            }
        }
        return ( return_val );
    }

    /// <summary>
    /// This returns the accidental of the last earlier field with the same first letter: 1, 2, -1,
    /// -2, or 0 for a natural. It returns -5 when no earlier field matches.
    /// </summary>
    public static int GetAccidentalShift( NoteRow pa, int idx )
    {
        NoteRow temp = pa;
        NoteSymbol atemp = temp.GetField( idx );
        // Letters are compared by the lowercased first character of GetNotation, and one letter is
        // mapped onto another on both sides, so the two count as the same letter.
        string c_mark = atemp.GetNotation().Substring( 0, 1 ).ToLower();
        if ( c_mark.Equals( StringTable.Get( -515968752 ) ) )
        {
            c_mark = StringTable.Get( -515968034 );
        }
        int return_val = -5;
        // The loop covers all earlier fields without breaking, so the last one with a sign wins,
        // and a matching field without a sign keeps the earlier result. For example, same-letter
        // fields at 0 (sharp) and 2 (flat) before idx 4 give -1.
        for ( int i = 0; i < idx; ++i )
        {
            string cm1 = temp.GetField( i ).GetNotation().Substring( 0, 1 ).ToLower();
            if ( cm1.Equals( StringTable.Get( -515968752 ) ) )
            {
                cm1 = StringTable.Get( -515968034 );
            }
            if ( c_mark.Equals( cm1 ) )  // mark cmp
            {
                if ( temp.GetField( i ).IsSharp() )
                {
                    return_val = 1;
                }
                if ( temp.GetField( i ).IsDoubleSharp() )
                {
                    return_val = 2;
                }
                else if ( temp.GetField( i ).IsFlat() )
                {
                    return_val = -1;
                }
                else if ( temp.GetField( i ).IsDoubleFlat() )
                {
                    return_val = -2;
                }
                else if ( temp.GetField( i ).isNatural )
                {
                    return_val = 0;
                }
            }
        }
        return ( return_val );
    }

    /// <summary>
    /// Returns 1 or -1 from the field's own sign first, then from a matching footer, then from an
    /// earlier same-letter field. With ptype -1 the row is reversed first, so idx counts from the
    /// last field and the earlier fields are those after it in the unreversed row.
    /// </summary>
    public static int GetDirection( NoteRow pa, int idx, int ptype )
    {
        if ( -1 == ptype )
        {
            pa = ReverseNode( pa );
        }

        int return_val = 0;
        if ( pa.GetField( idx ).IsSharp() == true || pa.GetField( idx ).IsDoubleSharp() == true )
        {
            return_val = 1;
        }
        else if ( pa.GetField( idx ).IsFlat() == true || pa.GetField( idx ).IsDoubleFlat() == true )
        {
            return_val = -1;
        }
        else if ( pa.GetField( idx ).isNatural == false && pa.FooterCount() > 0 )
        {
            int del_piece_idx = -1;
            for ( int i = 0; i < pa.FooterCount(); ++i )
            {
                int n_piece = pa.GetFooter( i ).GetSemitone();
                if ( pa.GetFooter( i ).IsSharp() == true )
                {
                    --n_piece;
                }
                else
                {
                    ++n_piece;
                }

                if ( n_piece % 12 == pa.GetField( idx ).GetSemitone() % 12 )
                {
                    del_piece_idx = i;
                    break;
                }
            }
            if ( -1 != del_piece_idx )
            {
                // As in GetPitchValue, the footer decides only when no earlier field shares the
                // letter.
                int n_mark = GetAccidentalShift( pa, idx );
                if ( -5 == n_mark )  // 구별이 안되면
                {
                    if ( pa.GetFooter( del_piece_idx ).IsSharp() == true )
                    {
                        return_val = 1;
                    }
                    else
                    {
                        return_val = -1;
                    }
                }
            }
        }
        // An earlier same-letter sign overrides the footer result, but an earlier natural, which
        // yields 0, leaves return_val at 0, since the footer block was skipped in that case.
        if ( false == pa.GetField( idx ).isNatural &&
            false == pa.GetField( idx ).IsSharp() &&
            false == pa.GetField( idx ).IsFlat() &&
            false == pa.GetField( idx ).IsDoubleSharp() &&
            false == pa.GetField( idx ).IsDoubleFlat() )
        {
            int n_analyze = GetAccidentalShift( pa, idx );
            if ( -5 != n_analyze )
            {
                if ( n_analyze > 0 )
                {
                    return_val = 1;
                }
                else if ( n_analyze < 0 )
                {
                    return_val = -1;
                }
            }
        }
        return ( return_val );
    }

    /// <summary>
    /// Builds a new row with the fields in reverse order, the footers in their unchanged order, and
    /// the row's flags and layout values copied across.
    /// </summary>
    public static NoteRow ReverseNode( NoteRow pa )
    {
        NoteRow dd_r = new NoteRow();
        for ( int i = 0; i < pa.FieldCount(); ++i )
        {
            dd_r.AddField( pa.GetField( pa.FieldCount() - 1 - i ) );
        }
        for ( int i = 0; i < pa.FooterCount(); ++i )
        {
            dd_r.AddFooter( pa.GetFooter( i ) );
        }
        dd_r.enabled = pa.enabled;
        dd_r.collapsible = pa.collapsible;
        dd_r.visible = pa.visible;
        dd_r.locked = pa.locked;
        dd_r.width = pa.width;
        dd_r.bordered = pa.bordered;
        dd_r.title = pa.title;
        dd_r.rank = pa.rank;
        dd_r.span = pa.span;
        dd_r.offset = pa.offset;
        dd_r.weight = pa.weight;
        dd_r.priority = pa.priority;
        return ( dd_r );
    }

    /// <summary>
    /// This returns 1 or -1 when pb, with no sign of its own, matches a sharp or a flat footer of pa
    /// by pitch class, and 0 otherwise.
    /// </summary>
    public static int GetNoteDirection( NoteRow pa, NoteSymbol pb )
    {
        // Unlike GetPitchValue and GetDirection, no earlier field is consulted here: pb stands
        // alone, and only the first matching footer decides.
        if ( false == pb.isNatural &&
            false == pb.IsSharp() &&
            false == pb.IsDoubleSharp() &&
            false == pb.IsFlat() &&
            false == pb.IsDoubleFlat() )
        {
            int del_piece_idx = -1;
            for ( int i = 0; i < pa.FooterCount(); ++i )
            {
                int n_piece = pa.GetFooter( i ).GetSemitone();
                if ( pa.GetFooter( i ).IsSharp() == true )
                {
                    --n_piece;
                }
                else
                {
                    ++n_piece;
                }

                if ( n_piece % 12 == pb.GetSemitone() % 12 )
                {
                    del_piece_idx = i;
                    break;
                }
            }
            if ( -1 != del_piece_idx )
            {
                if ( pa.GetFooter( del_piece_idx ).IsSharp() == true )
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            return ( 0 );
        }
        return ( 0 );
    }

    /// <summary>
    /// Appends every footer of pa to pb without clearing pb first, so calling it twice adds them
    /// twice.
    /// </summary>
    public static void CopyChildren( NoteRow pa, NoteRow pb )
    {
        if ( pa.FooterCount() > 0 )
        {
            for ( int i = 0; i < pa.FooterCount(); ++i )
            {
                pb.AddFooter( pa.GetFooter( i ) );
            }
        }
    }
    /// <summary>
    /// Appends a Clone of each row in pa to the end of pb; rows already in pb stay where they are.
    /// </summary>
    public static void CopyNodes( List<NoteRow> pa, List<NoteRow> pb )
    {
        for ( int i = 0; i < pa.Count; ++i )
        {
            pb.Add( pa[i].Clone() );
        }
    }

    /// <summary>
    /// This picks a random enabled item index and returns -1 when no item is enabled or on any
    /// exception.
    /// </summary>
    public static int PickRandomStartNode( ItemGroup ref_ck )
    {
        int n_listcount;
        Random random;
        try
        {
            // With zero items Any is false and the method returns -1, before the modulo by
            // n_listcount below could divide by zero.
            n_listcount = ref_ck.ItemCount();
            if ( !Enumerable.Range( 0, n_listcount ).Any( i => ref_ck.GetItem( i ).enabled ) )
            {
                return ( -1 );
            }
            random = new Random( ( Environment.TickCount + DateTime.Now.Millisecond + m_first_random + m_counter ) );

            int n_temp;
            int n_start_idx;
            int n_counter2;
            NoteRow ref_ap1;
            do
            {
                // Each pass advances both counters and folds them below n_temp, a value from 1 to
                // 749 taken from the tick count.
                m_first_random += 17;
                ++m_counter;

                n_temp = Math.Abs( Environment.TickCount % 749 ) + 1;
                m_first_random %= n_temp;
                m_counter %= n_temp;
                n_counter2 = m_first_random + m_counter + random.Next();
                // Math.Abs keeps the index within 0 to n_listcount - 1; for example, 5 items and
                // n_counter2 = -12 give index 2. Draws repeat until an enabled item is hit, which
                // the earlier check guarantees exists.
                n_start_idx = Math.Abs( n_counter2 % n_listcount );

                ref_ap1 = ref_ck.GetItem( n_start_idx );
            }
            while ( false == ref_ap1.enabled );
            return ( n_start_idx );
        }
        catch
        {
            return ( -1 );
        }
    }
}
