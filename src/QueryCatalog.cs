/*
 * Turns a selection held in static parent, category and variant indices into a list of entry names
 * and one cached table per row. Callers set indices with the static setters, each of which empties
 * the cache, rebuild the shared name list with FillEntryNames, then request a row from LoadResult
 * or SelectSection. LoadResult picks the builder by parent index: LimitHolder for 0, StageFactory
 * for 1, ThresholdHolder for 2. It creates that builder on first use and drops the others. The
 * result and its row are kept statically, so a repeated request returns the same object, and a
 * builder's BoardException is written to the console instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Instances differ only in which builder they hold. The selection, the name list and the cache are
/// static and shared.
/// </summary>
public sealed class QueryCatalog : IEngine
{
  /// <summary>
  /// This list is shared by every instance and refilled by FillEntryNames. Its capacity of 30
  /// covers the largest branch, which holds 28 names.
  /// </summary>
  public static List<string> EntryNames = new List<string>(30);
  /// <summary>
  /// This field is shared by every instance and handed out by reference. A change a caller makes to
  /// the returned Player is therefore seen by later cache hits until the cache is cleared.
  /// </summary>
  public static Player CachedResult = null;
  /// <summary>
  /// -1 marks an empty cache. LoadResult compares only this row index with the requested one, which
  /// is why every setter below clears both fields. A call with -1 itself returns the current
  /// CachedResult without building, which is null when the cache is empty.
  /// </summary>
  public static int CachedIndex = -1;
  /// <summary>
  /// Only one of these three builders is kept at a time. LoadResult creates the one for the current
  /// parent on demand and sets the other two to null.
  /// </summary>
  private LimitHolder limitHolder;
  private StageFactory stageFactory;
  private ThresholdHolder thresholdHolder;
  /// <summary>
  /// These indices are static, so a setter call changes the selection seen by every QueryCatalog
  /// instance.
  /// </summary>
  private static int parentIndex;
  private static int categoryIndex;
  private static int subIndex;
  private static int variantIndex;

  /// <summary>
  /// Changing an index does not refill EntryNames. Call FillEntryNames afterwards so the list and
  /// LoadResult's row mapping agree.
  /// </summary>
  public static void SetParentIndex(int index)
  {
    QueryCatalog.parentIndex = index;
    QueryCatalog.CachedResult = null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetParentIndex()
  {
    return QueryCatalog.parentIndex;
  }

  /// <summary>
  /// Category selects the list in parents 1 and 2.
  /// </summary>
  public static void SetCategoryIndex(int index)
  {
    QueryCatalog.categoryIndex = index;
    QueryCatalog.CachedResult = null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetCategoryIndex()
  {
    return QueryCatalog.categoryIndex;
  }

  /// <summary>
  /// Only parent 2 reads the variant index, but the cache is cleared for any parent.
  /// </summary>
  public static void SetVariantIndex(int index)
  {
    QueryCatalog.variantIndex = index;
    QueryCatalog.CachedResult = null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetVariantIndex()
  {
    return QueryCatalog.variantIndex;
  }

  /// <summary>
  /// subIndex is stored and the cache is cleared, but LoadResult and FillEntryNames never read
  /// this value.
  /// </summary>
  public static void SetSubIndex(int index)
  {
    QueryCatalog.subIndex = index;
    QueryCatalog.CachedResult = null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetSubIndex()
  {
    return QueryCatalog.subIndex;
  }

  /// <summary>
  /// The list is cleared first, so parent 0, or any combination with no branch, leaves it empty and
  /// EntryCount returns 0. Entries are in row order, and the row indices in LoadResult must follow
  /// the same order.
  /// </summary>
  public static void FillEntryNames()
  {
    // Clearing first means the list never mixes names from two selections. This method does not
    // touch CachedResult.
    QueryCatalog.EntryNames.Clear();
    // Parent 0 lists no names, although LoadResult still builds one table for it.
    if (QueryCatalog.parentIndex == 0)
    {
      return;
    }
    // Parent 1 branches on category only. variantIndex is ignored here and in LoadResult.
    if (QueryCatalog.parentIndex == 1)
    {
      if (QueryCatalog.categoryIndex == 0)
      {
        // 11 names for rows 0 to 10, matching CreateStageOne to CreateStageEleven in LoadResult.
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967033));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967434));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967451));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967468));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967365));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967384));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967395));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967422));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967311));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967328));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967337));
        // Each branch returns after adding its names. Parent 1 with a category other than 0 or 1
        // falls through and leaves the list empty.
        return;
      }
      if (QueryCatalog.categoryIndex == 1)
      {
        // 8 names for rows 0 to 7. Each entry is the same StringTable value that LoadResult passes
        // as the first argument to the stage builder for that row.
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967354));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967259));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967292));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967717));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967621));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967644));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967675));
        QueryCatalog.EntryNames.Add(StringTable.pw(-515967578));
        return;
      }
    }
    else if (QueryCatalog.parentIndex == 2)
    {
      // Parent 2 branches on variant first, then category. A variant or category other than 0 or 1
      // leaves the list empty.
      if (QueryCatalog.variantIndex == 0)
      {
        if (QueryCatalog.categoryIndex == 0)
        {
          // 12 names for rows 0 to 11, for ThresholdHolder sheets in the interleaved order set in
          // LoadResult.
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967616));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967509));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967534));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967937));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967966));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967991));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967882));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967907));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967816));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967847));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967865));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967775));
          return;
        }
        if (QueryCatalog.categoryIndex == 1)
        {
          // 5 names for rows 0 to 4, for sheets 41 to 45.
          QueryCatalog.EntryNames.Add(StringTable.pw(-515967807));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966154));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966181));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966208));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966104));
          return;
        }
      }
      else if (QueryCatalog.variantIndex == 1)
      {
        if (QueryCatalog.categoryIndex == 0)
        {
          // 28 names for rows 0 to 27, the largest list, for sheets 13 to 40 in LoadResult.
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966126));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966024));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966056));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965960));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965990));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966013));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966418));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966455));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966346));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966369));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966278));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966299));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966334));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966227));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966270));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966681));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966714));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966619));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966530));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966569));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966486));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966506));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966924));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966966));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966870));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966889));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966794));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966827));
          return;
        }
        if (QueryCatalog.categoryIndex == 1)
        {
          // 11 names for rows 0 to 10, for sheets 46 to 56.
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966730));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966754));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515966783));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965151));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965164));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965071));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965098));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515965030));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515964933));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515964958));
          QueryCatalog.EntryNames.Add(StringTable.pw(-515964988));
        }
      }
    }
  }

  public Player LoadResult(int index)
  {
    // The cache is keyed on the row index alone. That works because every index setter resets
    // CachedIndex, so a hit belongs to the current parent, category and variant.
    if (index == QueryCatalog.CachedIndex)
    {
      return QueryCatalog.CachedResult;
    }
    if (QueryCatalog.parentIndex == 0)
    {
      // In parent 0 the index selects nothing: one LimitHolder table is built whichever row was
      // asked for.
      if (this.limitHolder == null)
      {
        this.limitHolder = new LimitHolder();
      }
      try
      {
        // A BoardException from Build is only logged. CachedResult is not reset, so it keeps
        // whatever it held before, which is null after any setter or ResetCache.
        QueryCatalog.CachedResult = this.limitHolder.Build();
      }
      catch (BoardException ex)
      {
        Console.WriteLine(ex.Message);
      }
      // The key is 0 whatever index was passed. In this mode only a later request for row 0 is
      // served from the cache.
      QueryCatalog.CachedIndex = 0;
      // Builders of the other parents are released so only the active one stays alive.
      this.stageFactory = null;
      this.thresholdHolder = null;
      // In this mode, four fixed cells lose their natural sign, when a table is there.
      if (PlayerController.ReverseMode == -1 && QueryCatalog.CachedResult != null)
      {
        QueryCatalog.CachedResult.GetCard(18).GetItem(0).GetField(1).isNatural = false;
        QueryCatalog.CachedResult.GetCard(19).GetItem(1).GetField(1).isNatural = false;
        QueryCatalog.CachedResult.GetCard(20).GetItem(1).GetField(1).isNatural = false;
        QueryCatalog.CachedResult.GetCard(23).GetItem(5).GetField(1).isNatural = false;
      }
    }
    else if (QueryCatalog.parentIndex == 1)
    {
      try
      {
        // Lazy creation sits inside the try, so a BoardException thrown while constructing
        // StageFactory is caught too.
        if (this.stageFactory == null)
        {
          this.stageFactory = new StageFactory();
        }
        if (QueryCatalog.categoryIndex == 0)
        {
          // Row n maps to the (n+1)th stage builder. For example, row 4 calls CreateStageFive.
          if (index == 0)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageOne();
          }
          else if (index == 1)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageTwo();
          }
          else if (index == 2)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageThree();
          }
          else if (index == 3)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageFour();
          }
          else if (index == 4)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageFive();
          }
          else if (index == 5)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageSix();
          }
          else if (index == 6)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageSeven();
          }
          else if (index == 7)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageEight();
          }
          else if (index == 8)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageNine();
          }
          else if (index == 9)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageTen();
          }
          else if (index == 10)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageEleven();
          }
        }
        else if (QueryCatalog.categoryIndex == 1)
        {
          // Indices 0 to 3 use the compact builder and 4 to 7 the full builder. Each sets an id
          // from StageFactory.BaseId + 1 to + 8 and updates IntervalPicker's static mode and variant
          // as a side effect.
          if (index == 0)
          {
            // SetLevel and the IntervalPicker calls run after the builder returns. A
            // BoardException from the builder therefore leaves IntervalPicker's mode and variant
            // as they were.
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967354), StringTable.pw(-515965396));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 1);
            // Modes cycle 1, 2, 3, 0 over rows 0 to 3 and again over rows 4 to 7. Variant is 0 for
            // compact builds and 1 for full builds, so row 6 gives mode 3, variant 1.
            IntervalPicker.SetMode(1);
            IntervalPicker.SetVariant(0);
          }
          else if (index == 1)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967259), StringTable.pw(-515965428));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 2);
            IntervalPicker.SetMode(2);
            IntervalPicker.SetVariant(0);
          }
          else if (index == 2)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967292), StringTable.pw(-515965332));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 3);
            IntervalPicker.SetMode(3);
            IntervalPicker.SetVariant(0);
          }
          else if (index == 3)
          {
            // Rows 3 and 7 pass the same StringTable entry as both arguments.
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967717), StringTable.pw(-515967717));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 4);
            IntervalPicker.SetMode(0);
            IntervalPicker.SetVariant(0);
          }
          else if (index == 4)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967621), StringTable.pw(-515965364));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 5);
            IntervalPicker.SetMode(1);
            IntervalPicker.SetVariant(1);
          }
          else if (index == 5)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967644), StringTable.pw(-515965266));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 6);
            IntervalPicker.SetMode(2);
            IntervalPicker.SetVariant(1);
          }
          else if (index == 6)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967675), StringTable.pw(-515965304));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 7);
            IntervalPicker.SetMode(3);
            IntervalPicker.SetVariant(1);
          }
          else if (index == 7)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967578), StringTable.pw(-515967578));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 8);
            IntervalPicker.SetMode(0);
            IntervalPicker.SetVariant(1);
          }
        }
      }
      catch (BoardException ex)
      {
        // Only BoardException is caught. Any other exception skips the key update below and
        // propagates to the caller.
        Console.WriteLine(ex.Message);
        // A failed build leaves no table, so callers of LoadResult must handle null.
        QueryCatalog.CachedResult = null;
      }
      // These builders are released after each parent-1 request, whether it succeeded or not.
      this.limitHolder = null;
      this.thresholdHolder = null;
      // The cache key is set even after an exception, so a failed build (no table) is not retried
      // for this index until the cache is cleared.
      QueryCatalog.CachedIndex = index;
    }
    else if (QueryCatalog.parentIndex == 2)
    {
      try
      {
        if (this.thresholdHolder == null)
        {
          // Created inside the try, as for StageFactory.
          this.thresholdHolder = new ThresholdHolder();
        }
        // Holder methods are called in an interleaved order, not alphabetically. This mapping is
        // what ties each index to its row in EntryNames.
        if (QueryCatalog.variantIndex == 0)
        {
          // Rows run in threes with sheet numbers four apart. Rows 0 to 2 give 01, 05, 09; rows 3
          // to 5 give 02, 06, 10; rows 6 to 8 give 04, 08, 12; rows 9 to 11 give 03, 07, 11.
          if (QueryCatalog.categoryIndex == 0)
          {
            if (index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet01();
            }
            else if (index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet05();
            }
            else if (index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet09();
            }
            else if (index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet02();
            }
            else if (index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet06();
            }
            else if (index == 5)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet10();
            }
            else if (index == 6)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet04();
            }
            else if (index == 7)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet08();
            }
            else if (index == 8)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet12();
            }
            else if (index == 9)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet03();
            }
            else if (index == 10)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet07();
            }
            else if (index == 11)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet11();
            }
          }
          else if (QueryCatalog.categoryIndex == 1)
          {
            // Category 1 is sequential: row n calls sheet 41 + n, up to 45.
            if (index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet41();
            }
            else if (index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet42();
            }
            else if (index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet43();
            }
            else if (index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet44();
            }
            else if (index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet45();
            }
          }
        }
        else if (QueryCatalog.variantIndex == 1)
        {
          if (QueryCatalog.categoryIndex == 0)
          {
            // Rows run in fours with sheet numbers seven apart. Row n calls sheet 13 + n / 4 + 7 *
            // (n % 4) with integer division, so row 5 gives 13 + 1 + 7 = 21 and row 27 gives 13 +
            // 6 + 21 = 40.
            if (index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet13();
            }
            else if (index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet20();
            }
            else if (index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet27();
            }
            else if (index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet34();
            }
            else if (index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet14();
            }
            else if (index == 5)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet21();
            }
            else if (index == 6)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet28();
            }
            else if (index == 7)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet35();
            }
            else if (index == 8)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet15();
            }
            else if (index == 9)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet22();
            }
            else if (index == 10)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet29();
            }
            else if (index == 11)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet36();
            }
            else if (index == 12)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet16();
            }
            else if (index == 13)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet23();
            }
            else if (index == 14)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet30();
            }
            else if (index == 15)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet37();
            }
            else if (index == 16)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet17();
            }
            else if (index == 17)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet24();
            }
            else if (index == 18)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet31();
            }
            else if (index == 19)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet38();
            }
            else if (index == 20)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet18();
            }
            else if (index == 21)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet25();
            }
            else if (index == 22)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet32();
            }
            else if (index == 23)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet39();
            }
            else if (index == 24)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet19();
            }
            else if (index == 25)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet26();
            }
            else if (index == 26)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet33();
            }
            else if (index == 27)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet40();
            }
          }
          else if (QueryCatalog.categoryIndex == 1)
          {
            // Sequential: row n calls sheet 46 + n, so rows 0 to 10 cover sheets 46 to 56.
            if (index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet46();
            }
            else if (index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet47();
            }
            else if (index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet48();
            }
            else if (index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet49();
            }
            else if (index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet50();
            }
            else if (index == 5)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet51();
            }
            else if (index == 6)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet52();
            }
            else if (index == 7)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet53();
            }
            else if (index == 8)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet54();
            }
            else if (index == 9)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet55();
            }
            else if (index == 10)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.CreateSheet56();
            }
          }
        }
      }
      catch (BoardException ex)
      {
        Console.WriteLine(ex.Message);
        QueryCatalog.CachedResult = null;
      }
      // Parent 2 keeps only thresholdHolder alive.
      this.limitHolder = null;
      this.stageFactory = null;
      // The key is set even after a BoardException, as in parent 1.
      QueryCatalog.CachedIndex = index;
    }
    // The result may be null after a failed build in parent 1 or 2, or when nothing has been built
    // since the cache was cleared.
    return QueryCatalog.CachedResult;
  }

  public Player SelectSection(int index)
  {
    // Shares LoadResult's static cache and indices and adds no behaviour of its own.
    return this.LoadResult(index);
  }

  /// <summary>
  /// Reads the static list, so every instance reports the count from the last FillEntryNames call.
  /// </summary>
  public int EntryCount()
  {
    return QueryCatalog.EntryNames.Count;
  }

  /// <summary>
  /// Clears only the cached table. The node indices and EntryNames stay as they are.
  /// </summary>
  public static void ResetCache()
  {
    QueryCatalog.CachedResult = null;
    QueryCatalog.CachedIndex = -1;
  }
}
