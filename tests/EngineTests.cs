using System;
using System.IO;
using Xunit;

public class EngineTests
{
    private static string Logged(Action action)
    {
        // Console.Out is restored in finally. A failing action must not leave later tests writing
        // into this buffer.
        TextWriter saved = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(saved);
        }
        return log.ToString();
    }

    [Fact]
    public void LoadItemsListsEachKindAndVariant()
    {
        // Each row holds a kind, a variant and the item count LoadItems must produce. Kind 3 lists
        // nothing.
        int[,] expected = { { 0, 0, 15 }, { 0, 1, 15 }, { 1, 0, 45 }, { 1, 1, 45 }, { 2, 0, 8 }, { 2, 1, 8 }, { 3, 0, 0 } };
        for (int i = 0; i < expected.GetLength(0); i++)
        {
            SectionProvider.SetKind((byte)expected[i, 0]);
            SectionProvider.SetVariant((byte)expected[i, 1]);
            SectionProvider.LoadItems();
            Assert.Equal(expected[i, 2], new SectionProvider().ItemCount());
        }
        // Variant is static. It is put back to 0 because other tests select sections under variant
        // 0.
        SectionProvider.SetVariant(0);
    }

    [Fact]
    public void SelectSectionReachesTheDispatchedBuilderAndLogsItsError()
    {
        SectionProvider provider = new SectionProvider();
        SectionProvider.SetVariant(0);
        SectionProvider.SetKind(2);
        // StageFactory is present: its first hidden note fails NoteSymbol's length rule.
        Assert.Contains(StringTable.Get(-515984029), Logged(() => Assert.Null(provider.SelectSection(0))));
        SectionProvider.SetKind(1);
        // The builder's name in the log shows that dispatch reached it. The null result shows that
        // the builder then failed.
        Assert.Contains("RequestFactory.CreateRequest01: exercise source absent", Logged(() => Assert.Null(provider.SelectSection(21))));
        Assert.Contains(StringTable.Get(-515984029), Logged(() => Assert.Null(provider.SelectSection(24))));
        SectionProvider.SetKind(0);
        Assert.Contains("ListSource: exercise source absent", Logged(() => Assert.Null(provider.SelectSection(0))));
        SectionProvider.SetVariant(1);
        Assert.Contains("ItemFactory.CreateSlot19: exercise source absent", Logged(() => Assert.Null(provider.SelectSection(1))));
        Assert.Contains(StringTable.Get(-515984029), Logged(() => Assert.Null(provider.SelectSection(6))));
        SectionProvider.SetVariant(0);
    }

    [Fact]
    public void SectionCacheHoldsUntilASetterClearsIt()
    {
        SectionProvider provider = new SectionProvider();
        SectionProvider.SetKind(1);
        Logged(() => provider.SelectSection(21));
        Assert.Equal(21, SectionProvider.currentIndex);
        // Selecting the cached index again logs nothing, so the builder is not run a second time.
        Assert.Equal(string.Empty, Logged(() => provider.SelectSection(21)));

        Player page = Notes.HandIn(Notes.Row("c1", "c2"));
        // A page handed in through Notes is what index 0 returns.
        Assert.Same(page, provider.SelectSection(0));
        Logged(() => Assert.Null(provider.SelectSection(1)));
        // Each of these setters drops the cached section and sets the cached index to -1, which
        // forces the next selection to rebuild.
        SectionProvider.SetSourceIndex(0);
        Assert.Null(SectionProvider.currentSection);
        Assert.Equal(-1, SectionProvider.currentIndex);
        foreach (Action setter in new Action[] { () => SectionProvider.SetKind(0), () => SectionProvider.SetVariant(0), () => SectionProvider.SetSelection(0) })
        {
            // The cache is filled by hand so that each setter has something to clear.
            SectionProvider.currentSection = page;
            SectionProvider.currentIndex = 0;
            setter();
            Assert.Null(SectionProvider.currentSection);
            Assert.Equal(-1, SectionProvider.currentIndex);
        }
    }

    [Fact]
    public void FillEntryNamesListsEachParentCategoryAndVariant()
    {
        // Each row holds parent, category and variant indices and the entry count to expect.
        // Parent 0 lists nothing.
        int[,] expected = { { 0, 0, 0, 0 }, { 1, 0, 0, 11 }, { 1, 1, 0, 8 }, { 2, 0, 0, 12 }, { 2, 1, 0, 5 }, { 2, 0, 1, 28 }, { 2, 1, 1, 11 } };
        for (int i = 0; i < expected.GetLength(0); i++)
        {
            QueryCatalog.SetParentIndex(expected[i, 0]);
            QueryCatalog.SetCategoryIndex(expected[i, 1]);
            QueryCatalog.SetVariantIndex(expected[i, 2]);
            QueryCatalog.FillEntryNames();
            Assert.Equal(expected[i, 3], new QueryCatalog().EntryCount());
        }
    }

    [Fact]
    public void LoadResultReachesStageFactoryAndThresholdHolder()
    {
        QueryCatalog catalog = new QueryCatalog();
        QueryCatalog.SetParentIndex(1);
        QueryCatalog.SetCategoryIndex(1);
        Assert.Contains(StringTable.Get(-515984029), Logged(() => Assert.Null(catalog.SelectSection(0))));
        QueryCatalog.SetParentIndex(2);
        QueryCatalog.SetCategoryIndex(0);
        QueryCatalog.SetVariantIndex(0);
        Assert.Contains("ThresholdHolder.CreateSheet01: exercise source absent", Logged(() => Assert.Null(catalog.SelectSection(0))));
        // A failed build is cached too. Repeating the same index logs nothing.
        Assert.Equal(string.Empty, Logged(() => catalog.SelectSection(0)));

        // A build that fails after another index was loaded returns no table, not the old one.
        Player page = new Player("loaded", 1);
        // Under both parents, a failed build for index 1 returns null even though the cache holds
        // a page for index 0.
        foreach (int parent in new[] { 2, 1 })
        {
            QueryCatalog.SetParentIndex(parent);
            QueryCatalog.CachedResult = page;
            QueryCatalog.CachedIndex = 0;
            Logged(() => Assert.Null(catalog.SelectSection(1)));
        }
        QueryCatalog.SetParentIndex(0);
        // ReverseMode is static. It is set back to 1 in finally so that later tests do not run
        // with -1.
        PlayerController.ReverseMode = -1;
        try
        {
            Logged(() => Assert.Null(catalog.SelectSection(0)));
        }
        finally
        {
            PlayerController.ReverseMode = 1;
        }
    }
}
