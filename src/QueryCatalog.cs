using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Serves tables for the current tree node. The node is picked by static parent, category, variant
/// and sub indices, and a single result is cached for the whole process.
/// </summary>
public sealed class QueryCatalog : IEngine
{
  /// <summary>
  /// This list is shared by every instance and refilled by FillColumnNames. Its capacity of 30
  /// covers the largest branch, which holds 28 names.
  /// </summary>
  public static List<string> ColumnNames = new List<string>(30);
  public static Player CachedResult = (Player) null;
  /// <summary>
  /// A value of -1 means nothing is cached. No real index is negative, so the first lookup after a
  /// reset always builds a new table.
  /// </summary>
  public static int CachedIndex = -1;
  private LimitHolder limitHolder;
  private StageFactory stageFactory;
  private ThresholdHolder thresholdHolder;
  private static int parentIndex;
  private static int categoryIndex;
  private static int subIndex;
  private static int variantIndex;

  /// <summary>
  /// Every index setter clears the cache. The cache key is only the row index, so a table from
  /// another node would otherwise come back for the same number.
  /// </summary>
  public static void SetParentIndex(int _TreeParentNodeIndex)
  {
    QueryCatalog.parentIndex = _TreeParentNodeIndex;
    QueryCatalog.CachedResult = (Player) null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetParentIndex()
  {
    return QueryCatalog.parentIndex;
  }

  public static void SetCategoryIndex(int _IndexNo)
  {
    QueryCatalog.categoryIndex = _IndexNo;
    QueryCatalog.CachedResult = (Player) null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetCategoryIndex()
  {
    return QueryCatalog.categoryIndex;
  }

  public static void SetFilterType(int _IndexNo)
  {
    QueryCatalog.SetCategoryIndex(_IndexNo);
  }

  public static void SetVariantIndex(int _IndexNo)
  {
    QueryCatalog.variantIndex = _IndexNo;
    QueryCatalog.CachedResult = (Player) null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetVariantIndex()
  {
    return QueryCatalog.variantIndex;
  }

  /// <summary>
  /// subIndex is stored and the cache is cleared, but LoadResult and FillColumnNames never read
  /// this value.
  /// </summary>
  public static void SetSubIndex(int _IndexNo)
  {
    QueryCatalog.subIndex = _IndexNo;
    QueryCatalog.CachedResult = (Player) null;
    QueryCatalog.CachedIndex = -1;
  }

  public static int GetSubIndex()
  {
    return QueryCatalog.subIndex;
  }

  /// <summary>
  /// The list is cleared first, so parent 0, or any combination with no branch, leaves it empty and
  /// ColumnCount returns 0. Entries are in row order, and the row indices in LoadResult must follow
  /// the same order.
  /// </summary>
  public static void FillColumnNames()
  {
    QueryCatalog.ColumnNames.Clear();
    if (QueryCatalog.parentIndex == 0)
    {
      return;
    }
    // Under parent 1, category 0 has 11 entries, matching LoadResult indices 0 to 10. Category 1
    // has 8 entries, matching indices 0 to 7.
    if (QueryCatalog.parentIndex == 1)
    {
      if (QueryCatalog.categoryIndex == 0)
      {
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967033));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967434));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967451));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967468));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967365));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967384));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967395));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967422));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967311));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967328));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967337));
        return;
      }
      if (QueryCatalog.categoryIndex == 1)
      {
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967354));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967259));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967292));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967717));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967621));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967644));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967675));
        QueryCatalog.ColumnNames.Add(StringTable.pw(-515967578));
        return;
      }
    }
    else if (QueryCatalog.parentIndex == 2)
    {
      // Under parent 2, variant 0 gives 12 and 5 entries and variant 1 gives 28 and 11. Each count
      // must match the highest index LoadResult handles plus one.
      if (QueryCatalog.variantIndex == 0)
      {
        if (QueryCatalog.categoryIndex == 0)
        {
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967616));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967509));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967534));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967937));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967966));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967991));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967882));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967907));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967816));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967847));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967865));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967775));
          return;
        }
        if (QueryCatalog.categoryIndex == 1)
        {
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515967807));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966154));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966181));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966208));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966104));
          return;
        }
      }
      else if (QueryCatalog.variantIndex == 1)
      {
        if (QueryCatalog.categoryIndex == 0)
        {
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966126));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966024));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966056));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965960));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965990));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966013));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966418));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966455));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966346));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966369));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966278));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966299));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966334));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966227));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966270));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966681));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966714));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966619));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966530));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966569));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966486));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966506));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966924));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966966));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966870));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966889));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966794));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966827));
          return;
        }
        if (QueryCatalog.categoryIndex == 1)
        {
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966730));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966754));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515966783));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965151));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965164));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965071));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965098));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515965030));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515964933));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515964958));
          QueryCatalog.ColumnNames.Add(StringTable.pw(-515964988));
        }
      }
    }
  }

  /// <summary>
  /// Returns the cached table if the index matches. For parent 0, the index is ignored and the
  /// cache key is forced to 0, so any index other than 0 rebuilds the single table.
  /// </summary>
  public Player LoadResult(int _Index)
  {
    if (_Index == QueryCatalog.CachedIndex)
    {
      return QueryCatalog.CachedResult;
    }
    if (QueryCatalog.parentIndex == 0)
    {
      if (this.limitHolder == null)
      {
        this.limitHolder = new LimitHolder();
      }
      // A BoardException is only written to the console. CachedResult keeps whatever it held
      // before, which may be null.
      try
      {
        QueryCatalog.CachedResult = this.limitHolder.lb();
      }
      catch (BoardException ex)
      {
        Console.WriteLine(ex.Message);
      }
      QueryCatalog.CachedIndex = 0;
      // Only one source object is kept alive at a time. Switching parents drops the other two, so
      // they are built again on next use.
      this.stageFactory = (StageFactory) null;
      this.thresholdHolder = (ThresholdHolder) null;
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
      // Indices that match no branch leave CachedResult untouched, yet CachedIndex is still set. A
      // later call with the same index then returns the old table.
      try
      {
        if (this.stageFactory == null)
        {
          this.stageFactory = new StageFactory();
        }
        if (QueryCatalog.categoryIndex == 0)
        {
          if (_Index == 0)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageOne();
          }
          else if (_Index == 1)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageTwo();
          }
          else if (_Index == 2)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageThree();
          }
          else if (_Index == 3)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageFour();
          }
          else if (_Index == 4)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageFive();
          }
          else if (_Index == 5)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageSix();
          }
          else if (_Index == 6)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageSeven();
          }
          else if (_Index == 7)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageEight();
          }
          else if (_Index == 8)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageNine();
          }
          else if (_Index == 9)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageTen();
          }
          else if (_Index == 10)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStageEleven();
          }
        }
        else if (QueryCatalog.categoryIndex == 1)
        {
          // Indices 0 to 3 use the compact builder and 4 to 7 the full builder. Each sets an id
          // from StageFactory.BaseId + 1 to + 8 and updates IntervalPicker's static mode and variant
          // as a side effect.
          if (_Index == 0)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967354), StringTable.pw(-515965396));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 1);
            IntervalPicker.SetMode(1);
            IntervalPicker.SetVariant(0);
          }
          else if (_Index == 1)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967259), StringTable.pw(-515965428));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 2);
            IntervalPicker.SetMode(2);
            IntervalPicker.SetVariant(0);
          }
          else if (_Index == 2)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967292), StringTable.pw(-515965332));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 3);
            IntervalPicker.SetMode(3);
            IntervalPicker.SetVariant(0);
          }
          else if (_Index == 3)
          {
            // For this entry and index 7, the same string is passed as both arguments.
            QueryCatalog.CachedResult = this.stageFactory.CreateCompactStage(StringTable.pw(-515967717), StringTable.pw(-515967717));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 4);
            IntervalPicker.SetMode(0);
            IntervalPicker.SetVariant(0);
          }
          else if (_Index == 4)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967621), StringTable.pw(-515965364));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 5);
            IntervalPicker.SetMode(1);
            IntervalPicker.SetVariant(1);
          }
          else if (_Index == 5)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967644), StringTable.pw(-515965266));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 6);
            IntervalPicker.SetMode(2);
            IntervalPicker.SetVariant(1);
          }
          else if (_Index == 6)
          {
            QueryCatalog.CachedResult = this.stageFactory.CreateStage(StringTable.pw(-515967675), StringTable.pw(-515965304));
            QueryCatalog.CachedResult.SetLevel(StageFactory.BaseId + 7);
            IntervalPicker.SetMode(3);
            IntervalPicker.SetVariant(1);
          }
          else if (_Index == 7)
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
        Console.WriteLine(ex.Message);
        QueryCatalog.CachedResult = (Player) null;
      }
      this.limitHolder = (LimitHolder) null;
      this.thresholdHolder = (ThresholdHolder) null;
      // The cache key is set even after an exception, so a failed build (no table) is not retried
      // for this index until the cache is cleared.
      QueryCatalog.CachedIndex = _Index;
    }
    else if (QueryCatalog.parentIndex == 2)
    {
      try
      {
        if (this.thresholdHolder == null)
        {
          this.thresholdHolder = new ThresholdHolder();
        }
        // Holder methods are called in an interleaved order, not alphabetically. This mapping is
        // what ties each index to its row in ColumnNames.
        if (QueryCatalog.variantIndex == 0)
        {
          if (QueryCatalog.categoryIndex == 0)
          {
            if (_Index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.iw();
            }
            else if (_Index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ja();
            }
            else if (_Index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.je();
            }
            else if (_Index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ix();
            }
            else if (_Index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jb();
            }
            else if (_Index == 5)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jf();
            }
            else if (_Index == 6)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.iz();
            }
            else if (_Index == 7)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jd();
            }
            else if (_Index == 8)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jh();
            }
            else if (_Index == 9)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.iy();
            }
            else if (_Index == 10)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jc();
            }
            else if (_Index == 11)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jg();
            }
          }
          else if (QueryCatalog.categoryIndex == 1)
          {
            if (_Index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kk();
            }
            else if (_Index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kl();
            }
            else if (_Index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.km();
            }
            else if (_Index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kn();
            }
            else if (_Index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ko();
            }
          }
        }
        else if (QueryCatalog.variantIndex == 1)
        {
          if (QueryCatalog.categoryIndex == 0)
          {
            if (_Index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ji();
            }
            else if (_Index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jp();
            }
            else if (_Index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jw();
            }
            else if (_Index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kd();
            }
            else if (_Index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jj();
            }
            else if (_Index == 5)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jq();
            }
            else if (_Index == 6)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jx();
            }
            else if (_Index == 7)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ke();
            }
            else if (_Index == 8)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jk();
            }
            else if (_Index == 9)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jr();
            }
            else if (_Index == 10)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jy();
            }
            else if (_Index == 11)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kf();
            }
            else if (_Index == 12)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jl();
            }
            else if (_Index == 13)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.js();
            }
            else if (_Index == 14)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jz();
            }
            else if (_Index == 15)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kg();
            }
            else if (_Index == 16)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jm();
            }
            else if (_Index == 17)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jt();
            }
            else if (_Index == 18)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ka();
            }
            else if (_Index == 19)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kh();
            }
            else if (_Index == 20)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jn();
            }
            else if (_Index == 21)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ju();
            }
            else if (_Index == 22)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kb();
            }
            else if (_Index == 23)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ki();
            }
            else if (_Index == 24)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jo();
            }
            else if (_Index == 25)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.jv();
            }
            else if (_Index == 26)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kc();
            }
            else if (_Index == 27)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kj();
            }
          }
          else if (QueryCatalog.categoryIndex == 1)
          {
            if (_Index == 0)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kp();
            }
            else if (_Index == 1)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kq();
            }
            else if (_Index == 2)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kr();
            }
            else if (_Index == 3)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ks();
            }
            else if (_Index == 4)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kt();
            }
            else if (_Index == 5)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ku();
            }
            else if (_Index == 6)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kv();
            }
            else if (_Index == 7)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kw();
            }
            else if (_Index == 8)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kx();
            }
            else if (_Index == 9)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.ky();
            }
            else if (_Index == 10)
            {
              QueryCatalog.CachedResult = this.thresholdHolder.kz();
            }
          }
        }
      }
      catch (BoardException ex)
      {
        Console.WriteLine(ex.Message);
        QueryCatalog.CachedResult = (Player) null;
      }
      this.limitHolder = (LimitHolder) null;
      this.stageFactory = (StageFactory) null;
      QueryCatalog.CachedIndex = _Index;
    }
    return QueryCatalog.CachedResult;
  }

  public Player SelectSection(int _Index)
  {
    return this.LoadResult(_Index);
  }

  /// <summary>
  /// Reads the static list, so every instance reports the count from the last FillColumnNames call.
  /// </summary>
  public int ColumnCount()
  {
    return QueryCatalog.ColumnNames.Count;
  }

  /// <summary>
  /// Clears only the cached table. The node indices and ColumnNames stay as they are.
  /// </summary>
  public static void ResetCache()
  {
    QueryCatalog.CachedResult = (Player) null;
    QueryCatalog.CachedIndex = -1;
  }
}
