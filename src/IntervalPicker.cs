/*
 * Produces pairs of notes. The constructor fills a pool of NoteSymbol values chosen by the static
 * variant. PickPair draws a first note, then a second whose semitone distance from it fits the
 * static mode, and returns them as two one-note NoteRow rows. When spellingOption is 0,
 * FixSpelling compares that semitone distance with the letter-step count from GetStepDistance and,
 * where they disagree, Respell swaps one note for a spelling from SpellAlternative or
 * SpellOtherAlternative. Because variant and mode are static, all instances share them: variant
 * must be set before construction, while mode is read on each PickPair, and many steps also print
 * a line to the console.
 */
using System;
using System.Collections.Generic;

public sealed class IntervalPicker
{
    // Fields
    private static int mode;
    /// <summary>
    /// Read only by the constructor: 0 builds a pool of 16 notes, 1 a pool of 29, and any other
    /// value leaves the pool empty, in which case NextRandomNote takes a modulo by a zero count and
    /// throws DivideByZeroException.
    /// </summary>
    private static int variant;
    /// <summary>
    /// Zero turns on FixSpelling in PickPair; any other value returns the pair as drawn.
    /// </summary>
    private int spellingOption;
    /// <summary>
    /// Filled once by the constructor and not changed afterwards; every pick returns one of its
    /// elements, and the fallback scans in the interval pickers walk it in order.
    /// </summary>
    private List<NoteSymbol> notes;
    /// <summary>
    /// Rolling seed base for NextRandomNote: starts at 0x7f (127), grows by 0x11 (17) per pick and,
    /// once above 0x3e8 (1000), drops back to a value from 127 to 146.
    /// </summary>
    private int seedStep;
    /// <summary>
    /// Replaced with a freshly seeded instance on every pick before any draw, so the instance
    /// created in the constructor is never used.
    /// </summary>
    private Random random;
    /// <summary>
    /// Total picks made by this instance; used only to vary the value seedStep resets to.
    /// </summary>
    private int pickCount;

    // Methods
    public IntervalPicker(int spellingOption)
    {
        this.notes = new List<NoteSymbol>();
        this.seedStep = 0x7f;
        this.random = new Random();
        this.pickCount = 0;
        this.spellingOption = spellingOption;
        // A BoardException from any NoteSymbol constructor is printed and stops the filling, so
        // the pool keeps only the entries added before the failing one.
        try
        {
            if (variant == 0)
            {
                // Variant 0 pool: 16 entries, each built from a table string with two empty extra
                // arguments.
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968743), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
            }
            else if (variant == 1)
            {
                // Variant 1 pool: four extra entries, then the same 16 table keys as variant 0 in
                // the same order, then nine more, 29 in all.
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968231), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968598), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968239), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968607), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968016), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968743), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968034), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968024), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968760), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968042), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968762), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968025), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968051), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968260), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968371), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968060), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968462), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968679), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968471), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968480), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968203), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968481), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968690), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968508), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968946), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968193), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968955), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515968221), string.Empty, string.Empty));
                this.notes.Add(new NoteSymbol(StringTable.pw(-515969021), string.Empty, string.Empty));
            }
        }
        catch (BoardException ex)
        {
            Console.WriteLine(ex.Message);
        }
    }

    /// <summary>
    /// Counts letter steps from first to second; only the first character of each notation matters.
    /// That character is lowercased and mapped to 1 through 7 by comparing it against table
    /// strings, and the signed difference is returned. Within one octave the result is second minus
    /// first. Across octaves the note with the lower GetSemitone value keeps 1 to 7 and the other
    /// gets 8 to 14, so the sign follows which note is higher. A character matching no key stays
    /// -1.
    /// </summary>
    private int GetStepDistance(NoteSymbol first, NoteSymbol second)
    {
        int distance = 0;
        // Substring(0, 1) needs a non-empty notation; ToLower makes the comparison ignore the case
        // of that character.
        string firstLetter = first.GetNotation().Substring(0, 1).ToLower();
        string secondLetter = second.GetNotation().Substring(0, 1).ToLower();
        // Only same versus different octave matters here; notes two or more octaves apart get the
        // same seven-step offset, so for known letters the magnitude stays within 13.
        if (first.GetOctave() == second.GetOctave())
        {
            int firstStep = -1;
            if (firstLetter.Equals(StringTable.pw(-515984440)))
            {
                firstStep = 1;
            }
            else if (firstLetter.Equals(StringTable.pw(-515984389)))
            {
                firstStep = 2;
            }
            else if (firstLetter.Equals(StringTable.pw(-515968590)))
            {
                firstStep = 3;
            }
            else if (firstLetter.Equals(StringTable.pw(-515968231)))
            {
                firstStep = 4;
            }
            else if (firstLetter.Equals(StringTable.pw(-515968239)))
            {
                firstStep = 5;
            }
            else if (firstLetter.Equals(StringTable.pw(-515968016)))
            {
                firstStep = 6;
            }
            else if (firstLetter.Equals(StringTable.pw(-515968034)))
            {
                firstStep = 7;
            }
            else if (firstLetter.Equals(StringTable.pw(-515968752)))
            {
                // Two different keys both give step 7, here and in every mapping below.
                firstStep = 7;
            }
            int secondStep = -1;
            if (secondLetter.Equals(StringTable.pw(-515984440)))
            {
                secondStep = 1;
            }
            else if (secondLetter.Equals(StringTable.pw(-515984389)))
            {
                secondStep = 2;
            }
            else if (secondLetter.Equals(StringTable.pw(-515968590)))
            {
                secondStep = 3;
            }
            else if (secondLetter.Equals(StringTable.pw(-515968231)))
            {
                secondStep = 4;
            }
            else if (secondLetter.Equals(StringTable.pw(-515968239)))
            {
                secondStep = 5;
            }
            else if (secondLetter.Equals(StringTable.pw(-515968016)))
            {
                secondStep = 6;
            }
            else if (secondLetter.Equals(StringTable.pw(-515968034)))
            {
                secondStep = 7;
            }
            else if (secondLetter.Equals(StringTable.pw(-515968752)))
            {
                secondStep = 7;
            }
            // Example: if the table maps the first letter to 2 and the second to 5, the result is
            // 3; with the letters swapped it is -3.
            distance = secondStep - firstStep;
        }
        else
        {
            int firstStep = -1;
            int secondStep = -1;
            // Equal semitone values in different octaves fall into the else branch, which treats
            // the first note as the higher one.
            if (first.GetSemitone() < second.GetSemitone())
            {
                if (firstLetter.Equals(StringTable.pw(-515984440)))
                {
                    firstStep = 1;
                }
                else if (firstLetter.Equals(StringTable.pw(-515984389)))
                {
                    firstStep = 2;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968590)))
                {
                    firstStep = 3;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968231)))
                {
                    firstStep = 4;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968239)))
                {
                    firstStep = 5;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968016)))
                {
                    firstStep = 6;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968034)))
                {
                    firstStep = 7;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968752)))
                {
                    firstStep = 7;
                }
                // Example: first note lower with letter step 6, second letter step 2 numbered 9
                // here, giving 9 - 6 = 3.
                if (secondLetter.Equals(StringTable.pw(-515984440)))
                {
                    secondStep = 8;
                }
                else if (secondLetter.Equals(StringTable.pw(-515984389)))
                {
                    secondStep = 9;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968590)))
                {
                    secondStep = 10;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968231)))
                {
                    secondStep = 11;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968239)))
                {
                    secondStep = 12;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968016)))
                {
                    secondStep = 13;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968034)))
                {
                    secondStep = 14;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968752)))
                {
                    secondStep = 14;
                }
            }
            else
            {
                // With the first note higher, its letter is numbered 8 to 14 and the result comes
                // out negative: first letter step 2 (numbered 9) and second letter step 6 give 6 -
                // 9 = -3.
                if (firstLetter.Equals(StringTable.pw(-515984440)))
                {
                    firstStep = 8;
                }
                else if (firstLetter.Equals(StringTable.pw(-515984389)))
                {
                    firstStep = 9;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968590)))
                {
                    firstStep = 10;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968231)))
                {
                    firstStep = 11;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968239)))
                {
                    firstStep = 12;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968016)))
                {
                    firstStep = 13;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968034)))
                {
                    firstStep = 14;
                }
                else if (firstLetter.Equals(StringTable.pw(-515968752)))
                {
                    firstStep = 14;
                }
                if (secondLetter.Equals(StringTable.pw(-515984440)))
                {
                    secondStep = 1;
                }
                else if (secondLetter.Equals(StringTable.pw(-515984389)))
                {
                    secondStep = 2;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968590)))
                {
                    secondStep = 3;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968231)))
                {
                    secondStep = 4;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968239)))
                {
                    secondStep = 5;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968016)))
                {
                    secondStep = 6;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968034)))
                {
                    secondStep = 7;
                }
                else if (secondLetter.Equals(StringTable.pw(-515968752)))
                {
                    secondStep = 7;
                }
            }
            distance = secondStep - firstStep;
        }
        // Prints a table label followed by the computed distance on every call.
        Console.WriteLine(StringTable.pw(-515984851) + distance);
        return distance;
    }

    /// <summary>
    /// Static, so the new mode applies to every instance from its next PickPair call.
    /// </summary>
    public static void SetMode(int value)
    {
        mode = value;
    }

    public static int GetMode()
    {
        return mode;
    }

    /// <summary>
    /// Returns a fresh two-row list with the first note in row 0 and the second in row 1, one note
    /// per row; FixSpelling and Respell read field 0 of each row and rely on this shape.
    /// </summary>
    public List<NoteRow> PickPair()
    {
        NoteSymbol first = this.PickRandom();
        NoteSymbol second = null;
        // Modes outside 0 to 3 leave second null, and that null is still stored in row 1.
        if (mode == 0)
        {
            second = this.PickWithinOctave(first);
        }
        else if (mode == 1)
        {
            second = this.PickSmallInterval(first);
        }
        else if (mode == 2)
        {
            second = this.PickMiddleInterval(first);
        }
        else if (mode == 3)
        {
            second = this.PickWideInterval(first);
        }
        List<NoteRow> pair = new List<NoteRow> {
            new NoteRow()
        };
        pair[0].AddField(first);
        pair.Add(new NoteRow());
        pair[1].AddField(second);
        // FixSpelling may clear and refill this same list object, so the returned reference holds
        // any respelled notes.
        if (this.spellingOption == 0)
        {
            this.FixSpelling(pair);
        }
        return pair;
    }

    /// <summary>
    /// Mode 0: redraws until the second note differs from the first in semitone value and lies at
    /// most 12 above or below it.
    /// </summary>
    private NoteSymbol PickWithinOctave(NoteSymbol first)
    {
        NoteSymbol second = this.PickRandom();
        Console.WriteLine(StringTable.pw(-515984603));
        int attempts = 0;
        // Both directions are accepted; a distance of 0 is rejected, so the result is 1 to 12
        // semitones away when the loop ends normally.
        while ((second.GetSemitone() == first.GetSemitone()) || (second.GetSemitone() - first.GetSemitone() > 12) || (second.GetSemitone() - first.GetSemitone() < -12))
        {
            second = this.PickRandom();
            attempts++;
            // After 5000 redraws the loop stops and the last draw is returned even if it fails the
            // test; this bounds the loop for a pool in which no note qualifies.
            if (attempts > 5000)
            {
                break;
            }
        }
        return second;
    }

    /// <summary>
    /// Checks whether the letter-step count fits the semitone distance and, if not, asks Respell to
    /// change one note. The expected counts are 1 for 1 or 2 semitones, 2 for 3 or 4, 3 for 5 or 6,
    /// 4 for 7, 5 for 8 or 9, 6 for 10 or 11, and 7 for 12. Distances of 0 or above 12 change
    /// nothing. The direction passed is -1 when the absolute step count is below the expected one
    /// and 1 when above.
    /// </summary>
    private void FixSpelling(List<NoteRow> pair)
    {
        NoteSymbol first = pair[0].GetField(0);
        NoteSymbol second = pair[1].GetField(0);
        // Positive when the second note has the higher semitone value; Respell uses this sign only
        // when the step distance is 0.
        int semitones = second.GetSemitone() - first.GetSemitone();
        // Called before the distance is checked, so its console line is printed even when no
        // branch below applies.
        int steps = this.GetStepDistance(first, second);
        if (Math.Abs(semitones) == 1)
        {
            Console.WriteLine(StringTable.pw(-515984544));
            if (Math.Abs(steps) != 1)
            {
                // For one or two semitones the only count below 1 is 0, so direction is -1 exactly
                // when both notes have the same letter step, and 1 otherwise.
                this.Respell(steps, semitones, (Math.Abs(steps) < 1) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 2)
        {
            Console.WriteLine(StringTable.pw(-515984544));
            if (Math.Abs(steps) != 1)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 1) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 3)
        {
            Console.WriteLine(StringTable.pw(-515984558));
            if (Math.Abs(steps) != 2)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 2) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 4)
        {
            Console.WriteLine(StringTable.pw(-515984558));
            if (Math.Abs(steps) != 2)
            {
                // Example: 4 semitones spelled with 3 letter steps expects 2, so 3 is too many and
                // direction is 1.
                this.Respell(steps, semitones, (Math.Abs(steps) < 2) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 5)
        {
            Console.WriteLine(StringTable.pw(-515984562));
            if (Math.Abs(steps) != 3)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 3) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 6)
        {
            Console.WriteLine(StringTable.pw(-515984562));
            if (Math.Abs(steps) != 3)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 3) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 7)
        {
            Console.WriteLine(StringTable.pw(-515984455));
            if (Math.Abs(steps) != 4)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 4) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 8)
        {
            Console.WriteLine(StringTable.pw(-515984460));
            if (Math.Abs(steps) != 5)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 5) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 9)
        {
            Console.WriteLine(StringTable.pw(-515984460));
            if (Math.Abs(steps) != 5)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 5) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 10)
        {
            Console.WriteLine(StringTable.pw(-515984473));
            if (Math.Abs(steps) != 6)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 6) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 11)
        {
            Console.WriteLine(StringTable.pw(-515984473));
            if (Math.Abs(steps) != 6)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 6) ? -1 : 1, pair);
            }
        }
        else if (Math.Abs(semitones) == 12)
        {
            Console.WriteLine(StringTable.pw(-515984495));
            if (Math.Abs(steps) != 7)
            {
                this.Respell(steps, semitones, (Math.Abs(steps) < 7) ? -1 : 1, pair);
            }
        }
    }

    /// <summary>
    /// Changes at most one of the two notes, replacing it with a new NoteSymbol built from an
    /// alternative spelling, then rebuilds the pair. Positive stepDistance first tries the second
    /// note: SpellOtherAlternative for direction 1, SpellAlternative for -1. Negative stepDistance
    /// first tries SpellOtherAlternative, on the first note for direction 1 and on the second for
    /// -1. If that try returns the unchanged notation, the other note is respelled with the other
    /// method. A step distance of 0 respells the higher note, chosen by the sign of
    /// semitoneDistance, with SpellAlternative.
    /// </summary>
    private void Respell(int stepDistance, int semitoneDistance, int direction, List<NoteRow> pair)
    {
        // Any other row count leaves the list untouched.
        if (pair.Count == 2)
        {
            NoteSymbol first = pair[0].GetField(0);
            NoteSymbol second = pair[1].GetField(0);
            // Example from FixSpelling: 4 semitones, stepDistance 3 and direction 1 land in the
            // first branch below and respell the second note with SpellOtherAlternative if it has
            // an alternative.
            if (stepDistance > 0)
            {
                if (direction == 1)
                {
                    string spelling = this.SpellOtherAlternative(second);
                    if (!spelling.Equals(second.GetNotation()))
                    {
                        try
                        {
                            // A BoardException from the constructor is printed and the old note is
                            // kept, so the pair can come out unchanged.
                            second = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                    else
                    {
                        // In the fallback branches the returned spelling is not compared, so the
                        // note is rebuilt even when it matches its current notation.
                        spelling = this.SpellAlternative(first);
                        try
                        {
                            first = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
                else if (direction == -1)
                {
                    string spelling = this.SpellAlternative(second);
                    if (!spelling.Equals(second.GetNotation()))
                    {
                        try
                        {
                            second = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                    else
                    {
                        spelling = this.SpellOtherAlternative(first);
                        try
                        {
                            first = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            else if (stepDistance < 0)
            {
                if (direction == 1)
                {
                    string spelling = this.SpellOtherAlternative(first);
                    if (!spelling.Equals(first.GetNotation()))
                    {
                        try
                        {
                            first = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                    else
                    {
                        spelling = this.SpellAlternative(second);
                        try
                        {
                            second = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
                else if (direction == -1)
                {
                    string spelling = this.SpellOtherAlternative(second);
                    if (!spelling.Equals(second.GetNotation()))
                    {
                        try
                        {
                            second = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                    else
                    {
                        spelling = this.SpellAlternative(first);
                        try
                        {
                            first = new NoteSymbol(spelling, string.Empty, string.Empty);
                        }
                        catch (BoardException ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }
                }
            }
            else if (semitoneDistance > 0)
            {
                string spelling = this.SpellAlternative(second);
                if (!spelling.Equals(second.GetNotation()))
                {
                    try
                    {
                        second = new NoteSymbol(spelling, string.Empty, string.Empty);
                    }
                    catch (BoardException ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            else
            {
                // FixSpelling never passes a semitone distance of 0, so reaching here means it is
                // negative and the first note is the higher one.
                string spelling = this.SpellAlternative(first);
                if (!spelling.Equals(first.GetNotation()))
                {
                    try
                    {
                        first = new NoteSymbol(spelling, string.Empty, string.Empty);
                    }
                    catch (BoardException ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
            }
            // The pair is rebuilt from fresh groups, because first and second may now be new
            // NoteSymbol objects that the old groups do not reference.
            pair.Clear();
            // The new rows keep the one-note-per-row shape PickPair built.
            NoteRow item = new NoteRow();
            item.AddField(first);
            pair.Add(item);
            item = new NoteRow();
            item.AddField(second);
            pair.Add(item);
        }
    }

    /// <summary>
    /// Mode 2: redraws until the absolute semitone distance is 5, 6 or 7.
    /// </summary>
    private NoteSymbol PickMiddleInterval(NoteSymbol first)
    {
        Console.WriteLine(StringTable.pw(-515984520));
        NoteSymbol second = this.PickRandom();
        int attempts = 0;
        while (true)
        {
            int distance = Math.Abs(second.GetSemitone() - first.GetSemitone());
            // The attempt limit is tested at the top of the loop, so up to 1001 redraws happen
            // before giving up.
            if ((((distance == 5) || (distance == 6)) || (distance == 7)) || (attempts > 1000))
            {
                distance = Math.Abs(second.GetSemitone() - first.GetSemitone());
                // After giving up, the pool is scanned in order and the first entry 5 to 7
                // semitones away is taken; if none qualifies, the loop ends on the last pool
                // entry, which is returned without a further check.
                if ((distance != 5) && ((distance != 6) && (distance != 7)))
                {
                    int count = this.notes.Count;
                    NoteSymbol candidate = null;
                    for (int i = 0; i < count; i++)
                    {
                        candidate = this.notes[i];
                        distance = Math.Abs(candidate.GetSemitone() - first.GetSemitone());
                        if (((distance == 5) || (distance == 6)) || (distance == 7))
                        {
                            break;
                        }
                    }
                    second = candidate;
                }
                return second;
            }
            second = this.PickRandom();
            attempts++;
        }
    }

    /// <summary>
    /// Mode 3: same scheme as PickMiddleInterval, accepting absolute distances of 8 to 11
    /// semitones.
    /// </summary>
    private NoteSymbol PickWideInterval(NoteSymbol first)
    {
        Console.WriteLine(StringTable.pw(-515984524));
        NoteSymbol second = this.PickRandom();
        int attempts = 0;
        while (true)
        {
            int distance = Math.Abs(second.GetSemitone() - first.GetSemitone());
            if (((((distance == 8) || (distance == 9)) || (distance == 10)) || (distance == 11)) || (attempts > 1000))
            {
                distance = Math.Abs(second.GetSemitone() - first.GetSemitone());
                // Fallback scan as in PickMiddleInterval; without a match the last pool entry is
                // returned.
                if (((distance != 8) && (distance != 9)) && ((distance != 10) && (distance != 11)))
                {
                    int count = this.notes.Count;
                    NoteSymbol candidate = null;
                    for (int i = 0; i < count; i++)
                    {
                        candidate = this.notes[i];
                        distance = Math.Abs(candidate.GetSemitone() - first.GetSemitone());
                        if ((((distance == 8) || (distance == 9)) || (distance == 10)) || (distance == 11))
                        {
                            break;
                        }
                    }
                    second = candidate;
                }
                return second;
            }
            second = this.PickRandom();
            attempts++;
        }
    }

    /// <summary>
    /// Static and read only by the constructor, so it affects only instances created after the
    /// call.
    /// </summary>
    public static void SetVariant(int value)
    {
        variant = value;
    }

    public static int GetVariant()
    {
        return variant;
    }

    /// <summary>
    /// Mode 1: same scheme as PickMiddleInterval, accepting absolute distances of 1 to 4 semitones.
    /// </summary>
    private NoteSymbol PickSmallInterval(NoteSymbol first)
    {
        Console.WriteLine(StringTable.pw(-515984628));
        NoteSymbol second = this.PickRandom();
        int attempts = 0;
        while (true)
        {
            int distance = Math.Abs(second.GetSemitone() - first.GetSemitone());
            if ((((distance == 1) || (distance == 2)) || (distance == 3)) || (distance == 4) || attempts > 1000)
            {
                distance = Math.Abs(second.GetSemitone() - first.GetSemitone());
                // Fallback scan as in PickMiddleInterval; without a match the last pool entry is
                // returned.
                if ((((distance != 1) && (distance != 2)) && (distance != 3)) && (distance != 4))
                {
                    int count = this.notes.Count;
                    NoteSymbol candidate = null;
                    for (int i = 0; i < count; i++)
                    {
                        candidate = this.notes[i];
                        distance = Math.Abs(candidate.GetSemitone() - first.GetSemitone());
                        if ((((distance == 1) || (distance == 2)) || (distance == 3)) || (distance == 4))
                        {
                            break;
                        }
                    }
                    second = candidate;
                }
                return second;
            }
            second = this.PickRandom();
            attempts++;
        }
    }

    /// <summary>
    /// Every pick in this class goes through here.
    /// </summary>
    private NoteSymbol PickRandom()
    {
        NoteSymbol note = this.NextRandomNote();
        return note;
    }

    /// <summary>
    /// Draws one pool entry, building a new Random for each call from Environment.TickCount and
    /// seedStep, then advancing seedStep for the next call.
    /// </summary>
    private NoteSymbol NextRandomNote()
    {
        // TickCount can be negative and C# % keeps the dividend's sign, so seed lies strictly
        // between -seedStep and seedStep, and seed + seedStep is always above zero.
        int seed = System.Environment.TickCount % this.seedStep;
        this.random = new Random(seed + this.seedStep);
        // Example: from 127 the values go 144, 161 and so on; the 52nd increment reaches 1011,
        // which exceeds 1000.
        this.seedStep += 0x11;
        this.pickCount++;
        if (this.seedStep > 0x3e8)
        {
            // Continuing that example with pickCount at 52, the reset value is 127 + 52 % 20 =
            // 139.
            this.seedStep = 0x7f + (this.pickCount % 20);
        }
        int count = this.notes.Count;
        // Math.Abs handles a sum made negative by a negative seed, and the modulo keeps the index
        // inside the pool.
        int index = (Math.Abs(this.random.Next() + seed)) % count;
        return this.notes[index];
    }

    /// <summary>
    /// Returns an alternative spelling for a note whose GetSymbolWithAccidental matches one of five
    /// table strings, built as a letter string, the octave text, then a fixed suffix string; the
    /// letter strings used are the ones GetStepDistance maps to 2, 3, 5, 6 and 7. For any other
    /// symbol it returns GetNotation unchanged, which Respell treats as having no alternative.
    /// </summary>
    private string SpellAlternative(NoteSymbol note)
    {
        string symbol = note.GetSymbolWithAccidental();
        bool upperCase = false;
        // Convert.ToChar needs the one-character string Substring yields; a first character at or
        // below 'H' in code order, such as an uppercase A to H, makes the result start uppercase.
        if (Convert.ToChar(symbol.Substring(0, 1)) <= 'H')
        {
            upperCase = true;
        }
        string spelling = note.GetNotation();
        string octaveText = string.Empty;
        // Octaves 0 and -1 add no digits; a positive octave is written as is, and a negative
        // octave n as -n - 1, so -3 becomes 2.
        if ((note.GetOctave() != 0) && (note.GetOctave() != -1))
        {
            if (note.GetOctave() > 0)
            {
                octaveText = string.Concat(new object[] { note.GetOctave() });
            }
            else
            {
                octaveText = string.Concat(new object[] { (-note.GetOctave() - 1) });
            }
        }
        if (symbol.Equals(StringTable.pw(-515984500)))
        {
            spelling = StringTable.pw(-515984389) + octaveText + StringTable.pw(-515968752);
        }
        else if (symbol.Equals(StringTable.pw(-515984397)))
        {
            spelling = StringTable.pw(-515968590) + octaveText + StringTable.pw(-515968752);
        }
        else if (symbol.Equals(StringTable.pw(-515968598)))
        {
            spelling = StringTable.pw(-515968239) + octaveText + StringTable.pw(-515968752);
        }
        else if (symbol.Equals(StringTable.pw(-515968607)))
        {
            spelling = StringTable.pw(-515968016) + octaveText + StringTable.pw(-515968752);
        }
        else if (symbol.Equals(StringTable.pw(-515968743)))
        {
            spelling = StringTable.pw(-515968034) + octaveText + StringTable.pw(-515968752);
        }
        if (upperCase)
        {
            // Only the letter is raised; the octave digit and the sign keep their case.
            spelling = spelling.Substring(0, 1).ToUpper() + spelling.Substring(1);
        }
        // Prints a table label and the spelling on every call, whether or not it changed.
        Console.WriteLine(StringTable.pw(-515984406) + spelling);
        return spelling;
    }

    /// <summary>
    /// Same construction as SpellAlternative over five other symbols with a different suffix
    /// string; its letter strings are the ones GetStepDistance maps to 1, 2, 4, 5 and 6. Unmatched
    /// symbols again return GetNotation unchanged.
    /// </summary>
    private string SpellOtherAlternative(NoteSymbol note)
    {
        string symbol = note.GetSymbolWithAccidental();
        bool upperCase = false;
        if (Convert.ToChar(symbol.Substring(0, 1)) <= 'H')
        {
            upperCase = true;
        }
        string spelling = note.GetNotation();
        string octaveText = string.Empty;
        // Same octave text rule as in SpellAlternative.
        if ((note.GetOctave() != 0) && (note.GetOctave() != -1))
        {
            if (note.GetOctave() > 0)
            {
                octaveText = string.Concat(new object[] { note.GetOctave() });
            }
            else
            {
                octaveText = string.Concat(new object[] { (-note.GetOctave() - 1) });
            }
        }
        if (symbol.Equals(StringTable.pw(-515984431)))
        {
            spelling = StringTable.pw(-515984440) + octaveText + StringTable.pw(-515976063);
        }
        else if (symbol.Equals(StringTable.pw(-515976357)))
        {
            spelling = StringTable.pw(-515984389) + octaveText + StringTable.pw(-515976063);
        }
        else if (symbol.Equals(StringTable.pw(-515976375)))
        {
            spelling = StringTable.pw(-515968231) + octaveText + StringTable.pw(-515976063);
        }
        else if (symbol.Equals(StringTable.pw(-515967150)))
        {
            spelling = StringTable.pw(-515968239) + octaveText + StringTable.pw(-515976063);
        }
        else if (symbol.Equals(StringTable.pw(-515968566)))
        {
            spelling = StringTable.pw(-515968016) + octaveText + StringTable.pw(-515976063);
        }
        if (upperCase)
        {
            spelling = spelling.Substring(0, 1).ToUpper() + spelling.Substring(1);
        }
        // Prints a table label and the spelling on every call.
        Console.WriteLine(StringTable.pw(-515984448) + spelling);
        return spelling;
    }
}
