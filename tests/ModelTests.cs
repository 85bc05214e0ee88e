using System.Collections.Generic;
using Xunit;

public class ModelTests
{
    [Fact]
    public void NoteSymbolParsesGoodNotationAndRefusesBad()
    {
        NoteSymbol c1 = new NoteSymbol("c1", string.Empty, string.Empty);
        // The digit after the letter gives the octave, and a note with no digit is octave 0. '#'
        // marks sharp, 'x' double sharp, 'o' double flat and 'r' natural.
        Assert.Equal(1, c1.GetOctave());
        Assert.False(c1.IsSharp() || c1.IsFlat() || c1.isNatural);
        NoteSymbol fSharp = new NoteSymbol("f#", string.Empty, string.Empty);
        Assert.Equal(0, fSharp.GetOctave());
        Assert.True(fSharp.IsSharp());
        Assert.True(new NoteSymbol("b", string.Empty, string.Empty).IsFlat());
        Assert.Equal(-3, new NoteSymbol("C2", string.Empty, string.Empty).GetOctave());
        Assert.True(new NoteSymbol("d3x", string.Empty, string.Empty).IsDoubleSharp());
        Assert.True(new NoteSymbol("e2o", string.Empty, string.Empty).IsDoubleFlat());
        Assert.True(new NoteSymbol("a1r", string.Empty, string.Empty).isNatural);
        // Two octaves up is 24 semitones.
        Assert.Equal(24, new NoteSymbol("g2", string.Empty, string.Empty).GetSemitone() - new NoteSymbol("g", string.Empty, string.Empty).GetSemitone());
        // Each of these is refused: octave 5, letter z, the unknown mark q, and two marks
        // together.
        foreach (string bad in new[] { "c5", "z1", "c1q", "cq", "c1#x" })
        {
            Assert.Throws<BoardException>(() => new NoteSymbol(bad, string.Empty, string.Empty));
        }
    }

    [Fact]
    public void MatchesTokensFollowsItsAnchor()
    {
        NoteRow row = Notes.Row("c", "e", "g", "c");
        // Beginning finds the tokens starting at any field. The Overall modes pin them to the
        // row's first or last field. A pattern longer than the row never matches.
        Assert.True(SequenceMatcher.MatchesTokens(row, new[] { "e", "g" }, MatchMode.Beginning));
        Assert.False(SequenceMatcher.MatchesTokens(row, new[] { "e", "g" }, MatchMode.OverallBeginning));
        Assert.True(SequenceMatcher.MatchesTokens(row, new[] { "c", "e" }, MatchMode.OverallBeginning));
        Assert.True(SequenceMatcher.MatchesTokens(row, new[] { "g", "c" }, MatchMode.OverallEnding));
        Assert.False(SequenceMatcher.MatchesTokens(row, new[] { "c", "e" }, MatchMode.OverallEnding));
        Assert.False(SequenceMatcher.MatchesTokens(row, new[] { "c", "e", "g", "c", "e" }, MatchMode.Beginning));
        // A locked field stops matching.
        row.GetField(1).isLocked = true;
        Assert.False(SequenceMatcher.MatchesTokens(row, new[] { "e", "g" }, MatchMode.Beginning));
    }

    [Fact]
    public void ShiftIndicesMovesEveryFieldByOctaves()
    {
        // A shift of 1 adds one octave to every field: c1 becomes c2 and g becomes g1.
        NoteRow shifted = new SequenceMatcher().ShiftIndices(Notes.Row("c1", "g"), 1);
        Assert.Equal("c2", shifted.GetField(0).GetNotation());
        Assert.Equal("g1", shifted.GetField(1).GetNotation());
    }

    [Fact]
    public void NodeComparisonsCarryAnEarlierSignAndCompareInOrder()
    {
        NoteRow carried = Notes.Row("c1#", "c1");
        NoteRow plain = Notes.Row("c1", "c1");
        // The sharp on the first c1 carries to the second c1 and raises its pitch by one.
        Assert.Equal(NodeHelpers.GetPitchValue(plain, 1) + 1, NodeHelpers.GetPitchValue(carried, 1));
        Assert.False(NodeHelpers.AreNodesEqual(carried, plain));
        Assert.True(NodeHelpers.AreNodesEqual(plain, Notes.Row("c1", "c1")));

        List<NoteRow> round = new List<NoteRow> { Notes.Row("c1", "c2"), Notes.Row("c3") };
        Assert.True(NodeHelpers.AreListsEqual(round, new List<NoteRow> { Notes.Row("c1", "c2"), Notes.Row("c3") }));
        // Lists compare in order and must be the same length. Two empty lists compare unequal.
        Assert.False(NodeHelpers.AreListsEqual(round, new List<NoteRow> { Notes.Row("c3"), Notes.Row("c1", "c2") }));
        Assert.False(NodeHelpers.AreListsEqual(round, new List<NoteRow> { Notes.Row("c1", "c2") }));
        Assert.False(NodeHelpers.AreListsEqual(new List<NoteRow>(), new List<NoteRow>()));
        Assert.True(NodeHelpers.ContainsEquivalentNode(Notes.Row("c3"), round));
        Assert.False(NodeHelpers.ContainsEquivalentNode(Notes.Row("c2"), round));

        NoteRow keyed = Notes.Row("f1");
        keyed.locked = true;
        keyed.rank = 3;
        List<NoteRow> copies = new List<NoteRow>();
        // Copies keep the locked flag and the rank.
        NodeHelpers.CopyNodes(new List<NoteRow> { keyed }, copies);
        Assert.True(copies[0].locked);
        Assert.Equal(3, copies[0].rank);
    }

    [Fact]
    public void MovedRowsKeepEveryField()
    {
        // Moving a row keeps its field count. A row with ten of its eleven fields locked keeps all
        // eleven.
        Assert.Equal(2, SequenceMatcher.ApplyRule(Notes.Row("c1", "d1"), 1, 0, new NoteSymbol[0]).FieldCount());
        NoteRow locked = Notes.Row("c1", "d1", "e1", "f1", "g1", "a1", "c2", "d2", "e2", "f2", "g2");
        for (int i = 1; i < locked.FieldCount(); i++) locked.GetField(i).isLocked = true;
        Assert.Equal(11, new SequenceMatcher().InsertAroundMarkers(locked, null, null).FieldCount());
    }
}
