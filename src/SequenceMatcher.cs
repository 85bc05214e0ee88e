/*
 * Matches and rewrites rows of NoteSymbol fields. MatchesTokens tests whether a row holds a
 * pattern of symbols in one of three placements. ComputeShift and ClassifyToken work out the
 * semitone a field sounds with, from the row's footers or from the sign of an earlier field with
 * the same letter. ApplyRule moves each field by letter steps and compares ComputeShift on the
 * source row with ComputeShift on the result row as it grows, adding a sign where needed to reach
 * the requested shift. The document methods run ApplyRule over every row of every group, while
 * ShiftIndices and InsertAroundMarkers rebuild notation strings with changed octaves.
 */
using System;

public sealed class SequenceMatcher
{
    #region Constructor

    public SequenceMatcher() { }

    #endregion

    /// <summary>
    /// Is the sequence of symbols in <code>pattern</code> contained in <code>row</code>
    /// </summary>
    /// <param name="row">Group of fields</param>
    /// <param name="pattern">Array of symbols</param>
    /// <param name="positionPattern">Where the pattern has to be found</param>
    /// <returns>True if is contained, otherwise false</returns>
    public static bool MatchesTokens(NoteRow row, string[] pattern, MatchMode positionPattern)
    {
        // A pattern longer than the row cannot fit, and this guard also keeps the fixed-position
        // modes below from indexing outside the row. An empty pattern passes every check and
        // matches in all three modes.
        if (row.FieldCount() < pattern.Length)
            return false;

        if (positionPattern == MatchMode.Beginning)
        {
            // In this mode every start index is tried: with 5 fields and a 2-symbol pattern,
            // starts 0 through 3 are tested.
            for (int i = 0; i < row.FieldCount() - pattern.Length + 1; i++)
            {
                bool bPattern = true;

                for (int j = 0; j < pattern.Length; j++)
                {
                    NoteSymbol actualElem = row.GetField(i + j);

                    // The comparison uses the symbol together with its octave, so the same letter
                    // in another octave fails. A locked field never matches, even when its symbol
                    // is equal.
                    if (!actualElem.GetSymbolWithOctave().Equals(pattern[j]) || actualElem.isLocked)
                    {
                        bPattern = false;
                        break;
                    }
                }

                if (bPattern)
                {
                    return true;
                }
            }
        }
        else if (positionPattern == MatchMode.OverallBeginning)
        {
            bool bPattern = true;
            for (int j = 0; j < pattern.Length; j++)
            {
                // Only the first pattern.Length fields of the row are compared.
                NoteSymbol actualElem = row.GetField(j);
                if (!actualElem.GetSymbolWithOctave().Equals(pattern[j]) || actualElem.isLocked)
                {
                    bPattern = false;
                    break;
                }
            }
            if (bPattern)
                return true;
        }
        else if (positionPattern == MatchMode.OverallEnding)
        {
            bool bPattern = true;
            for (int j = 0; j < pattern.Length; j++)
            {
                // The pattern is aligned with the end of the row: with 6 fields and a 2-symbol
                // pattern, fields 4 and 5 are compared.
                NoteSymbol actualElem = row.GetField(row.FieldCount() - pattern.Length + j);
                if (!actualElem.GetSymbolWithOctave().Equals(pattern[j]) || actualElem.isLocked)
                {
                    bPattern = false;
                    break;
                }
            }
            if (bPattern)
                return true;

        }
        // Any other MatchMode value falls through to false.
        return false;
    }

    /// <summary>
    /// Returns the semitone a field sounds with once a sign carried from an earlier field with the
    /// same letter, or a footer sign, is applied. Fields with their own sign, a natural included,
    /// keep their plain semitone.
    /// </summary>
    public static int ComputeShift(NoteRow row, NoteSymbol elem, int actPosition)
    {
        // This plain semitone is returned unchanged whenever the field carries its own sign.
        int slen = elem.GetSemitone();
        #region Try
        // Footers are consulted only when the row has some and the field has no sign of its own.
        if (row.FooterCount() > 0 && !elem.isNatural && !elem.IsSharp() && !elem.IsDoubleSharp() && !elem.IsFlat() && !elem.IsDoubleFlat())
        {
            #region Always try signs of the footers (preference)
            int posSign = -1;
            //we get the footer with the same pitch class
            for (int i = 0; i < row.FooterCount(); i++)
            {
                // Each footer's semitone is moved one step against its sign, so a sharp footer is
                // lowered and any other footer is raised. The result is compared with the field by
                // pitch class: a sharp footer at 13 becomes 12, which matches a field at 0 or 24.
                // The first matching footer wins.
                int lenth = row.GetFooter(i).GetSemitone();

                if (row.GetFooter(i).IsSharp())
                {
                    lenth--;
                }
                else
                    lenth++;

                if (lenth % 12 == elem.GetSemitone() % 12)
                {
                    posSign = i;
                    break;
                }
            }
            try
            {
                // The footer applies only when ClassifyToken reports no earlier field with the
                // same letter. Otherwise the earlier field's sign takes precedence and is handled
                // below.
                if (posSign != -1 && ClassifyToken(row, elem, actPosition) == -5)
                {
                    if (row.GetFooter(posSign).IsSharp())
                        slen++;
                    else
                        slen--;

                    return slen;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Whatever failed, it is logged and rethrown as ArgumentNullException carrying the
                // original message.
                throw new ArgumentNullException(e.Message);
            }
            #endregion Always try signs of the footers (preference)
        }

        #region Another if not
        // This branch is reached when no footer applied. It adds the sign of the last earlier
        // field with the same letter; for example, an earlier flat gives dif -1. The result -5
        // means there is no such field, and the plain semitone is kept.
        if ((!elem.isNatural && !elem.IsSharp() && !elem.IsDoubleSharp() && !elem.IsFlat() && !elem.IsDoubleFlat()))
        {
            try
            {
                int dif = ClassifyToken(row, elem, actPosition);
                if (dif != -5)
                    slen += dif;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new ArgumentNullException(e.Message);
            }

        }

        #endregion Another if not

        #endregion Try

        return slen;
    }

    /// <summary>
    /// Find the sign of the last previous field with the same letter as <code>elem</code>
    /// </summary>
    /// <param name="row">Row</param>
    /// <param name="elem">Elemento</param>
    /// <param name="actPosition">Number of previous fields to look at</param>
    /// <returns>Value of the sign, or -5 if no field has the same letter</returns>
    public static int ClassifyToken(NoteRow row, NoteSymbol elem, int actPosition)
    {
        // Only the first character of the notation is compared, lower-cased, so the notation must
        // not be empty.
        String first = elem.GetNotation().Substring(0,1).ToLower();
        // One letter is mapped onto another before comparing, so fields written with either letter
        // count as the same letter. The same mapping is applied to each earlier field below.
        if (first.Equals(StringTable.pw(-515968752)))
        { first = StringTable.pw(-515968034); }
        int ret = -5;
        //we get the same letter in previous note
        for (int i = 0; i < actPosition; i++)
        {
            String sec = row.GetField(i).GetNotation().Substring(0,1).ToLower();
            if (sec.Equals(StringTable.pw(-515968752)))
            { sec = StringTable.pw(-515968034); }
            if (first.Equals(sec))
            {
                // A field with the same letter but none of the checked signs leaves ret as it was,
                // so an unsigned field does not cancel an earlier sign.
                if (row.GetField(i).IsSharp())
                {
                    ret = 1;
                }
                if (row.GetField(i).IsDoubleSharp())
                {
                    ret = 2;
                }
                else if (row.GetField(i).IsFlat())
                {
                    ret = -1;
                }
                else if (row.GetField(i).IsDoubleFlat())
                {
                    ret = -2;
                }
                else if (row.GetField(i).isNatural)
                {
                    ret = 0;
                }
            }
        }

        // -5 is kept apart from 0 because 0 means an explicit natural was found, while -5 means no
        // earlier field shares the letter.
        return ret;
    }

    /// <summary>
    /// Move every field of the row by a number of letter steps (-6..6),
    /// trying extra signs until the shift of each field is <code>expectedShift</code>
    /// </summary>
    /// <param name="row">Row</param>
    /// <param name="expectedShift">Shift each moved field must have</param>
    /// <param name="steps">Letter steps to move</param>
    /// <param name="prefix">Footers of the new row</param>
    /// <returns>Row with the moved fields</returns>
    public static NoteRow ApplyRule(NoteRow row, int expectedShift, int steps, NoteSymbol[] prefix)
    {
        // The result's footers come from prefix, not from the source row, so the new shifts are
        // judged against prefix.
        NoteRow retRow = new NoteRow();
        for (int l = 0; l < prefix.Length; l++)
            retRow.AddFooter(prefix[l]);

        // The seven letters are in cyclic order, and the index arithmetic below wraps modulo 7.
        String[] scale = new String[]
        {
            StringTable.pw(-515984440), StringTable.pw(-515984389), StringTable.pw(-515968590),
            StringTable.pw(-515968231), StringTable.pw(-515968239), StringTable.pw(-515968016),
            StringTable.pw(-515968034)
        };
        // This letter is absent from the scale but is treated as its last entry, index 6.
        String lastAlternative = StringTable.pw(-515968752);
        String[] signs = new String[]
        {
            StringTable.pw(-515983904), StringTable.pw(-515968752), StringTable.pw(-515976063),
            StringTable.pw(-515983896), StringTable.pw(-515983912)
        };

        for (int i = 0; i < row.FieldCount(); i++)
        {
            NoteSymbol source = row.GetField(i);
            String letter = source.GetNotation().Substring(0, 1).ToLower();
            // Octave 0 and above use the lower-case spelling and negative octaves use upper case,
            // following the rebuild rules below.
            bool upperOctaves = source.GetOctave() >= 0;

            String target = letter.Equals(lastAlternative) ? scale[6] : letter;
            int octaveMove = 0;

            // A letter that is neither in the scale nor the alternative keeps index -1. It is
            // written back unchanged with no octave move.
            int index = Array.IndexOf(scale, letter);
            if (index == -1 && letter.Equals(lastAlternative))
                index = 6;

            if (index != -1)
            {
                // Adding 7 keeps the index non-negative: index 1 with steps -3 gives (1 - 3 + 7) %
                // 7 = 5. Steps outside -6..6 leave the letter unchanged.
                if (steps >= -6 && steps <= 6)
                    target = scale[(index + steps + 7) % 7];

                // Passing the last letter moves the field up an octave and passing the first moves
                // it down. For example, index 5 with steps 3 reaches 8, which lands on index 1 one
                // octave higher.
                if (index != 0 && index + steps > 6)
                    octaveMove = 1;
                else if (index != 6 && index + steps < 0)
                    octaveMove = -1;
            }

            int octave = source.GetOctave();
            String s = String.Empty;
            // Octave 0 is a bare lower-case letter, a positive octave appends its number, -1 is a
            // bare upper-case letter, and lower octaves append -octave-1. Moving octave -2 down
            // therefore gives upper case plus 2, which is octave -3.
            if (upperOctaves)
            {
                if (octaveMove == 0)
                    s = octave > 0 ? target + octave : target;
                else if (octaveMove == 1)
                    s = target + (octave + 1);
                else if (octaveMove == -1)
                {
                    if (octave > 0)
                        s = octave > 1 ? target + (octave - 1) : target;
                    else
                        s = target.ToUpper();
                }
            }
            else if (octaveMove == 0)
            {
                s = octave < -1 ? target.ToUpper() + (-octave - 1) : target.ToUpper();
            }
            else if (octaveMove == -1)
            {
                s = target.ToUpper() + (-octave);
            }
            else if (octaveMove == 1)
            {
                // Moving up from -1 gives octave 0 in lower case, and moving up from -2 gives a
                // bare upper-case letter, which is octave -1.
                if (octave < -1)
                    s = octave < -2 ? target.ToUpper() + (-octave - 2) : target.ToUpper();
                else
                    s = target.ToLower();
            }

            // The old shift is taken in the source row at position i, so the signs of earlier
            // source fields count.
            int oldShift = ComputeShift(row, row.GetField(i), i);
            NoteSymbol newElem = null;
            try
            {
                newElem = new NoteSymbol(s, source.GetDescription(), String.Empty);
            }
            catch (BoardException ex) { Console.WriteLine(ex.Message); }

            // retRow holds exactly the i fields already moved, so ClassifyToken sees the new
            // earlier signs. This is why fields must be appended in order.
            int newShift = ComputeShift(retRow, newElem, i);
            // For example, with an old shift of 2 and an expectedShift of 3, a new shift of 5 is
            // accepted.
            if (newShift - oldShift == expectedShift)
            {
                newElem.tag = source.tag;
                newElem.isSelected = source.isSelected;
                retRow.AddField(newElem);
            }
            else
            {
                // Otherwise each sign is appended in turn to the plain letter until the shift fits;
                // when none fits, the plain letter is kept so that no field is lost.
                NoteSymbol plain = newElem;
                // The signs are tried in array order and the first one that yields expectedShift
                // is kept.
                for (int k = 0; k < signs.Length; k++)
                {
                    s = plain.GetSymbolWithOctave() + signs[k];
                    try
                    {
                        newElem = new NoteSymbol(s, source.GetDescription(), String.Empty);
                    }
                    catch (BoardException ex) { Console.WriteLine(ex.Message); }

                    newShift = ComputeShift(retRow, newElem, i);
                    if (newShift - oldShift == expectedShift)
                    {
                        newElem.tag = source.tag;
                        newElem.isSelected = source.isSelected;
                        retRow.AddField(newElem);
                        break;
                    }
                }
                // The count is still i only when no sign was accepted in the loop above.
                if (retRow.FieldCount() == i)
                {
                    newElem = plain;
                    newElem.tag = source.tag;
                    newElem.isSelected = source.isSelected;
                    retRow.AddField(newElem);
                }
            }
            // Lock and level are copied in every branch, since newElem always refers to the field
            // that was appended.
            newElem.isLocked = source.isLocked;
            newElem.level = source.level;
        }
        return retRow;
    }

    public Player ApplyRuleToDocumentLimited(Player player, int expectedShift, int steps, NoteSymbol[] prefix, int limit)
    {
        // The result is a new Player with an empty name at the source's level. Each row is a new
        // NoteRow from ApplyRule with the same prefix footers, and the row attributes are copied
        // afterwards.
        Player retPlayer = new Player(String.Empty, player.GetLevel());
        for (int i = 0; i < player.Hand.GetGroupCount(); i++)
        {
            ItemGroup sourceGroup = player.Hand.GetGroup(i);
            ItemGroup newGroup = new ItemGroup(sourceGroup.GetName());
            newGroup.sortOrder = sourceGroup.sortOrder;
            newGroup.hint = sourceGroup.hint;
            newGroup.caption = sourceGroup.caption;
            newGroup.isLocked = sourceGroup.isLocked;
            newGroup.SetHighlighted(sourceGroup.IsHighlighted());
            newGroup.SetEnabled(sourceGroup.IsEnabled());

            for (int j = 0; j < sourceGroup.ItemCount(); j++)
            {
                NoteRow line = sourceGroup.GetItem(j);

                NoteRow newRow = null;
                // ApplyRule sets only the fields and footers, which is why the row attributes
                // follow.
                newRow = ApplyRule(line, expectedShift, steps, prefix);

                newRow.title = line.title;
                newRow.collapsible = line.collapsible;
                newRow.bordered = line.bordered;
                newRow.enabled = line.enabled;
                newRow.visible = line.visible;
                newRow.width = line.width;

                newGroup.AddItem(newRow);
            }
            retPlayer.Hand.AddGroup(newGroup);
        }
        return retPlayer;
    }

    public Player ApplyRuleToDocument(Player player, int expectedShift, int steps, NoteSymbol[] prefix)
    {
        // Same as ApplyRuleToDocumentLimited, except that each row's locked flag is also carried
        // over.
        Player retPlayer = new Player(String.Empty, player.GetLevel());
        for (int i = 0; i < player.Hand.GetGroupCount(); i++)
        {
            ItemGroup sourceGroup = player.Hand.GetGroup(i);
            ItemGroup newGroup = new ItemGroup(sourceGroup.GetName());
            newGroup.sortOrder = sourceGroup.sortOrder;
            newGroup.hint = sourceGroup.hint;
            newGroup.caption = sourceGroup.caption;
            newGroup.isLocked = sourceGroup.isLocked;
            newGroup.SetHighlighted(sourceGroup.IsHighlighted());
            newGroup.SetEnabled(sourceGroup.IsEnabled());

            for (int j = 0; j < sourceGroup.ItemCount(); j++)
            {
                NoteRow line = sourceGroup.GetItem(j);

                NoteRow newRow = null;
                newRow = ApplyRule(line, expectedShift, steps, prefix);

                newRow.title = line.title;
                newRow.collapsible = line.collapsible;
                newRow.bordered = line.bordered;
                newRow.enabled = line.enabled;
                newRow.visible = line.visible;
                newRow.width = line.width;
                newRow.locked = line.locked;

                newGroup.AddItem(newRow);
            }
            retPlayer.Hand.AddGroup(newGroup);
        }
        return retPlayer;
    }

    /// <summary>
    /// The footers are appended after any the target already has, so calling this twice adds them
    /// twice.
    /// </summary>
    public void CopyFormatting(NoteRow target, NoteRow source)
    {
        target.title = source.title;
        target.collapsible = source.collapsible;
        target.bordered = source.bordered;
        target.enabled = source.enabled;
        target.visible = source.visible;
        target.width = source.width;
        for (int i = 0; i < source.FooterCount(); i++)
        {
            target.AddFooter(source.GetFooter(i));
        }
    }

    /// <summary>
    /// Move + dif octaves all elements in the row
    /// </summary>
    /// <param name="row">Row</param>
    /// <param name="dif">Number of octaves to move</param>
    /// <returns>New row with all elements moved +dif</returns>
    public NoteRow ShiftIndices(NoteRow row, int dif)
    {
        // The new row gets no footers, and tag and isSelected are not carried over; only lock and
        // level are copied.
        NoteRow newRow = new NoteRow();
        for (int i = 0; i < row.FieldCount(); i++)
        {
            String s = String.Empty;
            NoteSymbol l = null;
            NoteSymbol e = row.GetField(i);

            // For example, octave 0 with dif -2 gives pos -2, which is spelled as an upper-case
            // letter plus 1.
            int pos = e.GetOctave() + dif;
            // Only the first character is kept, and the sign is added back from the flags below.
            s = e.GetNotation().Substring(0,1).ToLower();
            if (pos > 0)
            {
                s = s + pos;
            }
            else if (pos < 0)
            {
                s = s.ToUpper();
                if (pos < -1)
                {
                    s = s + (-pos - 1);
                }
            }

            // At most one sign is appended, checked in this order; a field with none of these
            // flags stays bare.
            if (e.isNatural)
                s += StringTable.pw(-515983912);
            else if (e.IsSharp())
                s += StringTable.pw(-515976063);
            else if (e.IsFlat())
                s += StringTable.pw(-515968752);
            else if (e.IsDoubleSharp())
                s += StringTable.pw(-515983896);
            else if (e.IsDoubleFlat())
                s += StringTable.pw(-515983904);

            try
            {
                l = new NoteSymbol(s, e.GetDescription(), String.Empty);
            }
            catch (BoardException ex) { Console.WriteLine(ex.Message); }

            l.isLocked = e.isLocked;
            l.level = e.level;

            newRow.AddField(l);
        }
        return newRow;
    }

    /// <summary>
    /// Move one octave up the parts not higher than item1 and one octave down the parts not lower than item2
    /// </summary>
    /// <param name="row">Row of elements</param>
    /// <param name="item1">Item 1, upper limit of the parts moved up</param>
    /// <param name="item2">Item 2, lower limit of the parts moved down</param>
    /// <returns>New row with the parts moved</returns>
    public NoteRow InsertAroundMarkers(NoteRow row, NoteSymbol item1, NoteSymbol item2)
    {
        NoteRow retRow = new NoteRow();
        int j = 0;
        // One segment more than the fields at most, each ending at a locked field or at the row end.
        int[] cutsLines = new int[row.FieldCount() + 1];
        bool[] movements = new bool[row.FieldCount() + 1];
        bool[] movements2 = new bool[row.FieldCount() + 1];
        // -1000 marks a missing marker, and the test for that marker is then skipped.
        int item1Loc = -1000;
        int item2Loc = -1000;

        if (item1 != null)
        {
            item1Loc = item1.GetSemitone();
        }
        if (item2 != null)
        {
            item2Loc = item2.GetSemitone();
        }

        for (int i = 0; i < row.FieldCount(); i++)
        {
            NoteSymbol itemTest1 = row.GetField(i);
            int diff1 = NodeHelpers.GetPitchValue(row, i);
            // Locked fields never set a flag. An unlocked field at or below item1 marks its
            // segment for moving up, otherwise one at or above item2 marks it for moving down, and
            // a flag once set stays set.
            if (itemTest1.isLocked == false)
            {
                if (diff1 <= item1Loc && item1Loc != -1000)
                    movements[j] = true;
                else if (diff1 >= item2Loc && item2Loc != -1000)
                    movements2[j] = true;
            }

            if (itemTest1.isLocked == true)
            {
                // A locked field ends the segment before it and starts the next one, so it is
                // moved with the segment that follows. With 5 fields and field 2 locked, cutsLines
                // is [2, 5], giving segments 0–1 and 2–4.
                cutsLines[j] = i; j++;
            }
            if (i == row.FieldCount() - 1)
            {
                // The last field closes the final segment, locked or not, so trailing fields are
                // included.
                cutsLines[j] = row.FieldCount(); j++;
            }
        }

        int pos = 0;
        // Segments are emitted in order, with pos carrying each segment's start.
        for (int i = 0; i < j; i++)
        {
            // If different fields flagged one segment both ways, the upward move wins.
            if (movements[i])
            {
                for (int k = pos; k < cutsLines[i]; k++)
                {
                    String s = String.Empty;
                    NoteSymbol l = null;
                    NoteSymbol e = row.GetField(k);

                    // The octave is spelled the same way as in ShiftIndices, here with dif +1.
                    int pos2 = e.GetOctave() + 1;
                    s = e.GetNotation().Substring(0,1).ToLower();
                    if (pos2 > 0)
                    {
                        s = s + pos2;
                    }
                    else if (pos2 < 0)
                    {
                        s = s.ToUpper();
                        if (pos2 < -1)
                        {
                            s = s + (-pos2 - 1);
                        }
                    }
                    if (e.isNatural)
                        s += StringTable.pw(-515983912);
                    else if (e.IsSharp())
                        s += StringTable.pw(-515976063);
                    else if (e.IsFlat())
                        s += StringTable.pw(-515968752);
                    else if (e.IsDoubleSharp())
                        s += StringTable.pw(-515983896);
                    else if (e.IsDoubleFlat())
                        s += StringTable.pw(-515983904);
                    try
                    {
                        l = new NoteSymbol(s, e.GetDescription(), String.Empty);
                    }
                    catch (BoardException ex) { Console.WriteLine(ex.Message); }
                    l.isLocked = e.isLocked;
                    l.level = e.level;
                    retRow.AddField(l);
                }
                pos = cutsLines[i];
            }
            else if (movements2[i])
            {
                for (int k = pos; k < cutsLines[i]; k++)
                {
                    String s = String.Empty;
                    NoteSymbol l = null;
                    NoteSymbol e = row.GetField(k);

                    // Same rebuild with dif -1.
                    int pos2 = e.GetOctave() - 1;
                    s = e.GetNotation().Substring(0,1).ToLower();
                    if (pos2 > 0)
                    {
                        s = s + pos2;
                    }
                    else if (pos2 < 0)
                    {
                        s = s.ToUpper();
                        if (pos2 < -1)
                        {
                            s = s + (-pos2 - 1);
                        }
                    }
                    if (e.isNatural)
                        s += StringTable.pw(-515983912);
                    else if (e.IsSharp())
                        s += StringTable.pw(-515976063);
                    else if (e.IsFlat())
                        s += StringTable.pw(-515968752);
                    else if (e.IsDoubleSharp())
                        s += StringTable.pw(-515983896);
                    else if (e.IsDoubleFlat())
                        s += StringTable.pw(-515983904);
                    try
                    {
                        l = new NoteSymbol(s, e.GetDescription(), String.Empty);
                    }
                    catch (BoardException ex) { Console.WriteLine(ex.Message); }
                    l.isLocked = e.isLocked;
                    l.level = e.level;
                    retRow.AddField(l);
                }
                pos = cutsLines[i];
            }
            else
            {
                // An unflagged segment adds the source fields as they are, without rebuilding
                // them.
                for (int k = pos; k < cutsLines[i]; k++)
                {
                    NoteSymbol e = row.GetField(k);
                    retRow.AddField(e);
                }
                pos = cutsLines[i];
            }

        }




        // The returned row has no footers.
        return retRow;
    }
}
