/*
 * Keeps one static selection made of a family (kind), a variant and a source index, and builds
 * Player sections from it through three factories. LoadItems fills the shared items list with
 * display strings for the current kind and variant, and SelectSection(idx) builds the section for
 * list position idx: 15 positions for kind 0, 45 for kind 1 and 8 for kind 2. The result is cached
 * in currentSection and currentIndex, so a repeated idx returns the same object, and every setter
 * and ClearCurrent reset that cache. Callers set kind and variant, call LoadItems, and then select
 * by position.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Implements IEngine, but every piece of selection state is static, so all instances share one
/// kind, variant, item list and cached section. Only the three factory references belong to an
/// instance, which means one instance can return a section that another instance built.
/// </summary>
public sealed class SectionProvider : IEngine
{
    /// <summary>
    /// Created on first use by kind 0. Set to null after each kind 2 call and after a kind 1 build
    /// that throws no BoardException.
    /// </summary>
    private ItemFactory itemFactory;
    /// <summary>
    /// Created at the start of a kind 1 build. Set to null after a kind 0 build without a
    /// BoardException and after every kind 2 call.
    /// </summary>
    private RequestFactory requestFactory;
    /// <summary>
    /// Created on first use by kind 2. Set to null after a kind 0 or kind 1 build that throws no
    /// BoardException.
    /// </summary>
    private StageFactory stageFactory;

    public SectionProvider()
        : base()
    {

    }

    /// <summary>
    /// kind picks the family: 0 builds through ItemFactory, 1 through RequestFactory, 2 through
    /// StageFactory; any other value makes LoadItems produce an empty list and SelectSection
    /// return null.
    /// </summary>
    private static int kind = 0;
    /// <summary>
    /// Passed to every ItemFactory call in kind 0; kinds 1 and 2 ignore it.
    /// </summary>
    private static int sourceIndex = 0;
    /// <summary>
    /// Zero picks the first item list and index mapping in kinds 0 and 1, and any other value picks
    /// the second. Kind 2 ignores it.
    /// </summary>
    private static int variant = 0;
    /// <summary>
    /// Lists the strings in the order SelectSection indexes them. It changes only when LoadItems
    /// runs, so a caller that changes kind or variant without reloading keeps the old list.
    /// </summary>
    public static List<string> items = new List<string>();
    /// <summary>
    /// Holds the last result of SelectSection, or null after a setter, ClearCurrent or a
    /// BoardException.
    /// </summary>
    public static Player currentSection = null;
    /// <summary>
    /// A value of -1 means nothing is cached. SelectSection(-1) right after a reset matches this
    /// value and returns the null currentSection without building anything.
    /// </summary>
    public static int currentIndex = -1;
    /// <summary>
    /// Written only through SetSelection and read only through GetSelection.
    /// </summary>
    private static int selection = 0;
    public static void SetSelection(int num)
    {
        // Also clears the cached section, as the other setters do.
        selection = num;
        currentSection = null;
        currentIndex = -1;
    }
    public static int GetSelection()
    {
        return selection;
    }

    /// <summary>
    /// Resolves each key through StringTable in argument order and appends it, so list position i
    /// holds the string for the i-th key.
    /// </summary>
    private static void AddItems(params int[] ids)
    {
        foreach (int id in ids)
        {
            items.Add(StringTable.Get(id));
        }
    }

    public static void LoadItems()
    {
        // Clearing first means repeated calls replace the list instead of appending to it. A kind
        // outside 0 to 2 leaves the list empty.
        items.Clear();
        if (kind == 0)
        {
            if (variant == 0)
            {
                // Fifteen keys, one for each idx from 0 to 14 in the variant-0 branch of kind 0.
                AddItems(
                    -515970852, -515976873, -515978067, -515969936, -515968175,
                    -515969131, -515977529, -515972543, -515976558, -515972184,
                    -515976266, -515965821, -515969383, -515977852, -515972858);
            }
            else
            {
                // Fifteen keys again, one for each idx of the nonzero-variant branch of kind 0.
                AddItems(
                    -515965848, -515969552, -515978209, -515969161, -515976726,
                    -515978035, -515969848, -515968616, -515969532, -515977881,
                    -515972383, -515976910, -515972152, -515976247, -515972342);
            }
        }
        else if (kind == 1)
        {
            if (variant == 0)
            {
                // Forty-five keys, five per row, one for each idx from 0 to 44 in the variant-0
                // request branch.
                AddItems(
                    -515982657, -515982685, -515982710, -515982601, -515982629,
                    -515982654, -515983057, -515983076, -515983100, -515983006,
                    -515983017, -515982913, -515982939, -515982966, -515982862,
                    -515982888, -515982899, -515983307, -515983341, -515983360,
                    -515983256, -515983274, -515983173, -515983197, -515983223,
                    -515983106, -515983130, -515983156, -515981519, -515981543,
                    -515981561, -515981461, -515981486, -515981377, -515981405,
                    -515981430, -515981321, -515981349, -515981374, -515981777,
                    -515981805, -515981702, -515981721, -515981749, -515981646);
            }
            else
            {
                // Forty-five keys for the nonzero-variant request branch.
                AddItems(
                    -515981665, -515981693, -515981590, -515981609, -515982021,
                    -515982046, -515982065, -515981965, -515981990, -515982009,
                    -515981909, -515981934, -515981825, -515981853, -515981878,
                    -515982281, -515982300, -515982324, -515982230, -515982241,
                    -515982265, -515982163, -515982190, -515982086, -515982112,
                    -515982123, -515988675, -515988709, -515988728, -515988624,
                    -515988642, -515988669, -515988565, -515988591, -515988602,
                    -515988498, -515988524, -515988935, -515988959, -515988977,
                    -515988877, -515988902, -515988921, -515988821, -515988846);
            }
        }
        else if (kind == 2)
        {
            // The same eight keys, in the same order, that SelectSection passes as the first
            // StringTable argument when building stages. For example, the fourth entry and idx 3
            // resolve the same key, so items[i] names the stage built for idx i.
            AddItems(
                -515967354, -515967259, -515967292, -515967717,
                -515967621, -515967644, -515967675, -515967578);
        }
    }
    /// <summary>
    /// The byte parameter limits kind to 0 to 255. The method resets the cache but does not reload
    /// items.
    /// </summary>
    public static void SetKind(byte num)
    {
        kind = num;
        currentIndex = -1;
        currentSection = null;
    }
    public static int GetKind()
    {
        return kind;
    }
    /// <summary>
    /// Resets the cache whatever the current kind is, because kind 0 builds depend on this value.
    /// </summary>
    public static void SetSourceIndex(byte num)
    {
        sourceIndex = num;
        currentIndex = -1;
        currentSection = null;
    }
    public static int GetSourceIndex()
    {
        return sourceIndex;
    }
    /// <summary>
    /// Any nonzero byte selects the second set. The cache is reset so the next selection rebuilds.
    /// </summary>
    public static void SetVariant(byte p)
    {
        variant = p;
        currentSection = null;
        currentIndex = -1;
    }
    public static int GetVariant()
    {
        return variant;
    }

    /// <summary>
    /// For kinds 0 to 2, returns the cached section when idx equals currentIndex. Otherwise it
    /// builds the section through that family's factory, records idx and the result (null
    /// included), and returns it. Any other kind returns null and leaves the cache unchanged.
    /// </summary>
    public Player SelectSection(int idx)
    {
        if (kind == 0)
        {
            // For example, calling SelectSection(4) twice in kind 0 with variant 0 runs
            // CreateSlot01 once, and the second call returns the same object.
            if (idx == currentIndex)
            {
                return currentSection;
            }
            // A BoardException is only logged and leaves no section; idx is still cached below.
            try
            {
                if (itemFactory == null)
                {
                    // This is created inside the try, so a BoardException thrown while
                    // constructing the factory is caught and logged.
                    itemFactory = new ItemFactory();
                }
                if (variant == 0)
                {
                    // Variant 0 maps idx 0 to 14 onto CreateSlot01 through CreateSlot15, each used
                    // once and not in order. For example, idx 4 calls CreateSlot01 and idx 0 calls
                    // CreateSlot06.
                    if (idx == 0)
                    {
                        currentSection = itemFactory.CreateSlot06(sourceIndex);
                    }
                    else if (idx == 1)
                    {
                        currentSection = itemFactory.CreateSlot13(sourceIndex);
                    }
                    else if (idx == 2)
                    {
                        currentSection = itemFactory.CreateSlot03(sourceIndex);
                    }
                    else if (idx == 3)
                    {
                        currentSection = itemFactory.CreateSlot11(sourceIndex);
                    }
                    else if (idx == 4)
                    {
                        currentSection = itemFactory.CreateSlot01(sourceIndex);
                    }
                    else if (idx == 5)
                    {
                        currentSection = itemFactory.CreateSlot08(sourceIndex);
                    }
                    else if (idx == 6)
                    {
                        currentSection = itemFactory.CreateSlot15(sourceIndex);
                    }
                    else if (idx == 7)
                    {
                        currentSection = itemFactory.CreateSlot04(sourceIndex);
                    }
                    else if (idx == 8)
                    {
                        currentSection = itemFactory.CreateSlot12(sourceIndex);
                    }
                    else if (idx == 9)
                    {
                        currentSection = itemFactory.CreateSlot02(sourceIndex);
                    }
                    else if (idx == 10)
                    {
                        currentSection = itemFactory.CreateSlot10(sourceIndex);
                    }
                    else if (idx == 11)
                    {
                        currentSection = itemFactory.CreateSlot07(sourceIndex);
                    }
                    else if (idx == 12)
                    {
                        currentSection = itemFactory.CreateSlot09(sourceIndex);
                    }
                    else if (idx == 13)
                    {
                        currentSection = itemFactory.CreateSlot14(sourceIndex);
                    }
                    else if (idx == 14)
                    {
                        currentSection = itemFactory.CreateSlot05(sourceIndex);
                    }
                }
                else
                {
                    // A nonzero variant maps idx 0 to 14 onto CreateSlot16 through CreateSlot30,
                    // each used once. For example, idx 10 calls CreateSlot16.
                    if (idx == 0)
                    {
                        currentSection = itemFactory.CreateSlot28(sourceIndex);
                    }
                    else if (idx == 1)
                    {
                        currentSection = itemFactory.CreateSlot19(sourceIndex);
                    }
                    else if (idx == 2)
                    {
                        currentSection = itemFactory.CreateSlot25(sourceIndex);
                    }
                    else if (idx == 3)
                    {
                        currentSection = itemFactory.CreateSlot17(sourceIndex);
                    }
                    else if (idx == 4)
                    {
                        currentSection = itemFactory.CreateSlot23(sourceIndex);
                    }
                    else if (idx == 5)
                    {
                        currentSection = itemFactory.CreateSlot30(sourceIndex);
                    }
                    else if (idx == 6)
                    {
                        currentSection = itemFactory.CreateSlot21(sourceIndex);
                    }
                    else if (idx == 7)
                    {
                        currentSection = itemFactory.CreateSlot27(sourceIndex);
                    }
                    else if (idx == 8)
                    {
                        currentSection = itemFactory.CreateSlot18(sourceIndex);
                    }
                    else if (idx == 9)
                    {
                        currentSection = itemFactory.CreateSlot24(sourceIndex);
                    }
                    else if (idx == 10)
                    {
                        currentSection = itemFactory.CreateSlot16(sourceIndex);
                    }
                    else if (idx == 11)
                    {
                        currentSection = itemFactory.CreateSlot22(sourceIndex);
                    }
                    else if (idx == 12)
                    {
                        currentSection = itemFactory.CreateSlot29(sourceIndex);
                    }
                    else if (idx == 13)
                    {
                        currentSection = itemFactory.CreateSlot20(sourceIndex);
                    }
                    else if (idx == 14)
                    {
                        currentSection = itemFactory.CreateSlot26(sourceIndex);
                    }
                }

                // These lines run only when the build threw no BoardException, so the other
                // families' factories are released only after a build that completed.
                requestFactory = null;
                stageFactory = null;
            }
            catch (BoardException ex)
            {
                Console.WriteLine(ex.Message);
                // Setting null shows the failure to the caller. Because idx is cached below,
                // asking again for the same idx returns null without retrying until a setter or
                // ClearCurrent resets the cache.
                currentSection = null;
            }

            // When idx falls outside 0 to 14, no branch runs, so currentSection keeps its previous
            // value and is returned and cached under this idx.
            currentIndex = idx;
            return currentSection;
        }
        else if (kind == 2)
        {
            // On a cached return none of the IntervalPicker calls below run. They take effect only
            // when the section is rebuilt.
            if (idx == currentIndex)
            {
                return currentSection;
            }
            // Each branch also sets IntervalPicker mode and variant, so changing the section here
            // changes shared IntervalPicker state as a side effect.
            try
            {
                if (stageFactory == null)
                {
                    // This is created inside the try, so a BoardException from the constructor is
                    // caught below.
                    stageFactory = new StageFactory();
                }

                // Indexes 0 to 3 use secondary builds with IntervalPicker variant 0, 4 to 7 primary
                // builds with variant 1; modes run 1, 2, 3, 0 in both halves.
                if (idx == 0)
                {
                    // Indexes 0 to 3 use CreateCompactStage, and each index passes its own pair of
                    // StringTable keys.
                    currentSection = stageFactory.CreateCompactStage(StringTable.Get(-515967354), StringTable.Get(-515965396));
                    // The level is BaseId plus idx plus one, so idx 0 gets BaseId + 1 and idx 7
                    // gets BaseId + 8.
                    currentSection.SetLevel(StageFactory.BaseId + 1);
                    IntervalPicker.SetMode(1);
                    IntervalPicker.SetVariant(0);
                }
                else if (idx == 1)
                {
                    currentSection = stageFactory.CreateCompactStage(StringTable.Get(-515967259), StringTable.Get(-515965428));
                    currentSection.SetLevel(StageFactory.BaseId + 2);
                    IntervalPicker.SetMode(2);
                    IntervalPicker.SetVariant(0);
                }
                else if (idx == 2)
                {
                    currentSection = stageFactory.CreateCompactStage(StringTable.Get(-515967292), StringTable.Get(-515965332));
                    currentSection.SetLevel(StageFactory.BaseId + 3);
                    IntervalPicker.SetMode(3);
                    IntervalPicker.SetVariant(0);
                }
                else if (idx == 3)
                {
                    currentSection = stageFactory.CreateCompactStage(StringTable.Get(-515967717), StringTable.Get(-515988737));
                    currentSection.SetLevel(StageFactory.BaseId + 4);
                    IntervalPicker.SetMode(0);
                    IntervalPicker.SetVariant(0);
                }
                else if (idx == 4)
                {
                    // Indexes 4 to 7 use the full CreateStage with the same key-pair pattern.
                    currentSection = stageFactory.CreateStage(StringTable.Get(-515967621), StringTable.Get(-515965364));
                    currentSection.SetLevel(StageFactory.BaseId + 5);
                    IntervalPicker.SetMode(1);
                    IntervalPicker.SetVariant(1);
                }
                else if (idx == 5)
                {
                    currentSection = stageFactory.CreateStage(StringTable.Get(-515967644), StringTable.Get(-515965266));
                    currentSection.SetLevel(StageFactory.BaseId + 6);
                    IntervalPicker.SetMode(2);
                    IntervalPicker.SetVariant(1);
                }
                else if (idx == 6)
                {
                    currentSection = stageFactory.CreateStage(StringTable.Get(-515967675), StringTable.Get(-515965304));
                    currentSection.SetLevel(StageFactory.BaseId + 7);
                    IntervalPicker.SetMode(3);
                    IntervalPicker.SetVariant(1);
                }
                else if (idx == 7)
                {
                    currentSection = stageFactory.CreateStage(StringTable.Get(-515967578), StringTable.Get(-515988776));
                    currentSection.SetLevel(StageFactory.BaseId + 8);
                    IntervalPicker.SetMode(0);
                    IntervalPicker.SetVariant(1);
                }
            }
            catch (BoardException e)
            {
                Console.WriteLine(e.Message);
                // If the build or SetLevel threw, the IntervalPicker calls for that index were
                // skipped, so the picker keeps its previous mode and variant.
                currentSection = null;
            }
            // These are outside the try, so they are released whether or not the build succeeded.
            // An idx outside 0 to 7 also releases them and returns the previous section.
            itemFactory = null;
            requestFactory = null;
            currentIndex = idx;
            return currentSection;
        }
        else if (kind == 1)
        {
            if (idx == currentIndex)
            {
                return currentSection;
            }
            if (requestFactory == null)
            {
                // This is created before the try, so an exception from the constructor is not
                // caught here and leaves currentSection and currentIndex unchanged.
                requestFactory = new RequestFactory();
            }
            try
            {
                if (variant == 0)
                {
                    // Variant 0 maps idx in groups of three to consecutive request numbers and
                    // covers CreateRequest01 to CreateRequest45 once each. For example, idx 3, 4
                    // and 5 call CreateRequest37, 38 and 39.
                    if (idx == 0)
                    {
                        currentSection = requestFactory.CreateRequest04();
                    }
                    else if (idx == 1)
                    {
                        currentSection = requestFactory.CreateRequest05();
                    }
                    else if (idx == 2)
                    {
                        currentSection = requestFactory.CreateRequest06();
                    }
                    else if (idx == 3)
                    {
                        currentSection = requestFactory.CreateRequest37();
                    }
                    else if (idx == 4)
                    {
                        currentSection = requestFactory.CreateRequest38();
                    }
                    else if (idx == 5)
                    {
                        currentSection = requestFactory.CreateRequest39();
                    }
                    else if (idx == 6)
                    {
                        currentSection = requestFactory.CreateRequest13();
                    }
                    else if (idx == 7)
                    {
                        currentSection = requestFactory.CreateRequest14();
                    }
                    else if (idx == 8)
                    {
                        currentSection = requestFactory.CreateRequest15();
                    }
                    else if (idx == 9)
                    {
                        currentSection = requestFactory.CreateRequest31();
                    }
                    else if (idx == 10)
                    {
                        currentSection = requestFactory.CreateRequest32();
                    }
                    else if (idx == 11)
                    {
                        currentSection = requestFactory.CreateRequest33();
                    }
                    else if (idx == 12)
                    {
                        currentSection = requestFactory.CreateRequest22();
                    }
                    else if (idx == 13)
                    {
                        currentSection = requestFactory.CreateRequest23();
                    }
                    else if (idx == 14)
                    {
                        currentSection = requestFactory.CreateRequest24();
                    }
                    else if (idx == 15)
                    {
                        currentSection = requestFactory.CreateRequest16();
                    }
                    else if (idx == 16)
                    {
                        currentSection = requestFactory.CreateRequest17();
                    }
                    else if (idx == 17)
                    {
                        currentSection = requestFactory.CreateRequest18();
                    }
                    else if (idx == 18)
                    {
                        currentSection = requestFactory.CreateRequest40();
                    }
                    else if (idx == 19)
                    {
                        currentSection = requestFactory.CreateRequest41();
                    }
                    else if (idx == 20)
                    {
                        currentSection = requestFactory.CreateRequest42();
                    }
                    else if (idx == 21)
                    {
                        currentSection = requestFactory.CreateRequest01();
                    }
                    else if (idx == 22)
                    {
                        currentSection = requestFactory.CreateRequest02();
                    }
                    else if (idx == 23)
                    {
                        currentSection = requestFactory.CreateRequest03();
                    }
                    else if (idx == 24)
                    {
                        currentSection = requestFactory.CreateRequest34();
                    }
                    else if (idx == 25)
                    {
                        currentSection = requestFactory.CreateRequest35();
                    }
                    else if (idx == 26)
                    {
                        currentSection = requestFactory.CreateRequest36();
                    }
                    else if (idx == 27)
                    {
                        currentSection = requestFactory.CreateRequest10();
                    }
                    else if (idx == 28)
                    {
                        currentSection = requestFactory.CreateRequest11();
                    }
                    else if (idx == 29)
                    {
                        currentSection = requestFactory.CreateRequest12();
                    }
                    else if (idx == 30)
                    {
                        currentSection = requestFactory.CreateRequest28();
                    }
                    else if (idx == 31)
                    {
                        currentSection = requestFactory.CreateRequest29();
                    }
                    else if (idx == 32)
                    {
                        currentSection = requestFactory.CreateRequest30();
                    }
                    else if (idx == 33)
                    {
                        currentSection = requestFactory.CreateRequest25();
                    }
                    else if (idx == 34)
                    {
                        currentSection = requestFactory.CreateRequest26();
                    }
                    else if (idx == 35)
                    {
                        currentSection = requestFactory.CreateRequest27();
                    }
                    else if (idx == 36)
                    {
                        currentSection = requestFactory.CreateRequest19();
                    }
                    else if (idx == 37)
                    {
                        currentSection = requestFactory.CreateRequest20();
                    }
                    else if (idx == 38)
                    {
                        currentSection = requestFactory.CreateRequest21();
                    }
                    else if (idx == 39)
                    {
                        currentSection = requestFactory.CreateRequest43();
                    }
                    else if (idx == 40)
                    {
                        currentSection = requestFactory.CreateRequest44();
                    }
                    else if (idx == 41)
                    {
                        currentSection = requestFactory.CreateRequest45();
                    }
                    else if (idx == 42)
                    {
                        currentSection = requestFactory.CreateRequest07();
                    }
                    else if (idx == 43)
                    {
                        currentSection = requestFactory.CreateRequest08();
                    }
                    else if (idx == 44)
                    {
                        currentSection = requestFactory.CreateRequest09();
                    }
                }
                else
                {
                    // A nonzero variant covers CreateRequest46 to CreateRequest90 once each, again
                    // in groups of three. For example, idx 0 to 2 call CreateRequest52 to 54.
                    if (idx == 0)
                    {
                        currentSection = requestFactory.CreateRequest52();
                    }
                    else if (idx == 1)
                    {
                        currentSection = requestFactory.CreateRequest53();
                    }
                    else if (idx == 2)
                    {
                        currentSection = requestFactory.CreateRequest54();
                    }
                    else if (idx == 3)
                    {
                        currentSection = requestFactory.CreateRequest70();
                    }
                    else if (idx == 4)
                    {
                        currentSection = requestFactory.CreateRequest71();
                    }
                    else if (idx == 5)
                    {
                        currentSection = requestFactory.CreateRequest72();
                    }
                    else if (idx == 6)
                    {
                        currentSection = requestFactory.CreateRequest88();
                    }
                    else if (idx == 7)
                    {
                        currentSection = requestFactory.CreateRequest89();
                    }
                    else if (idx == 8)
                    {
                        currentSection = requestFactory.CreateRequest90();
                    }
                    else if (idx == 9)
                    {
                        currentSection = requestFactory.CreateRequest61();
                    }
                    else if (idx == 10)
                    {
                        currentSection = requestFactory.CreateRequest62();
                    }
                    else if (idx == 11)
                    {
                        currentSection = requestFactory.CreateRequest63();
                    }
                    else if (idx == 12)
                    {
                        currentSection = requestFactory.CreateRequest82();
                    }
                    else if (idx == 13)
                    {
                        currentSection = requestFactory.CreateRequest83();
                    }
                    else if (idx == 14)
                    {
                        currentSection = requestFactory.CreateRequest84();
                    }
                    else if (idx == 15)
                    {
                        currentSection = requestFactory.CreateRequest64();
                    }
                    else if (idx == 16)
                    {
                        currentSection = requestFactory.CreateRequest65();
                    }
                    else if (idx == 17)
                    {
                        currentSection = requestFactory.CreateRequest66();
                    }
                    else if (idx == 18)
                    {
                        currentSection = requestFactory.CreateRequest73();
                    }
                    else if (idx == 19)
                    {
                        currentSection = requestFactory.CreateRequest74();
                    }
                    else if (idx == 20)
                    {
                        currentSection = requestFactory.CreateRequest75();
                    }
                    else if (idx == 21)
                    {
                        currentSection = requestFactory.CreateRequest46();
                    }
                    else if (idx == 22)
                    {
                        currentSection = requestFactory.CreateRequest47();
                    }
                    else if (idx == 23)
                    {
                        currentSection = requestFactory.CreateRequest48();
                    }
                    else if (idx == 24)
                    {
                        currentSection = requestFactory.CreateRequest67();
                    }
                    else if (idx == 25)
                    {
                        currentSection = requestFactory.CreateRequest68();
                    }
                    else if (idx == 26)
                    {
                        currentSection = requestFactory.CreateRequest69();
                    }
                    else if (idx == 27)
                    {
                        currentSection = requestFactory.CreateRequest85();
                    }
                    else if (idx == 28)
                    {
                        currentSection = requestFactory.CreateRequest86();
                    }
                    else if (idx == 29)
                    {
                        currentSection = requestFactory.CreateRequest87();
                    }
                    else if (idx == 30)
                    {
                        currentSection = requestFactory.CreateRequest55();
                    }
                    else if (idx == 31)
                    {
                        currentSection = requestFactory.CreateRequest56();
                    }
                    else if (idx == 32)
                    {
                        currentSection = requestFactory.CreateRequest57();
                    }
                    else if (idx == 33)
                    {
                        currentSection = requestFactory.CreateRequest79();
                    }
                    else if (idx == 34)
                    {
                        currentSection = requestFactory.CreateRequest80();
                    }
                    else if (idx == 35)
                    {
                        currentSection = requestFactory.CreateRequest81();
                    }
                    else if (idx == 36)
                    {
                        currentSection = requestFactory.CreateRequest58();
                    }
                    else if (idx == 37)
                    {
                        currentSection = requestFactory.CreateRequest59();
                    }
                    else if (idx == 38)
                    {
                        currentSection = requestFactory.CreateRequest60();
                    }
                    else if (idx == 39)
                    {
                        currentSection = requestFactory.CreateRequest76();
                    }
                    else if (idx == 40)
                    {
                        currentSection = requestFactory.CreateRequest77();
                    }
                    else if (idx == 41)
                    {
                        currentSection = requestFactory.CreateRequest78();
                    }
                    else if (idx == 42)
                    {
                        currentSection = requestFactory.CreateRequest49();
                    }
                    else if (idx == 43)
                    {
                        currentSection = requestFactory.CreateRequest50();
                    }
                    else if (idx == 44)
                    {
                        currentSection = requestFactory.CreateRequest51();
                    }
                }
                // These run only after a request build that threw no BoardException. An idx
                // outside 0 to 44 also reaches them and keeps the previous section.
                itemFactory = null;
                stageFactory = null;
            }
            catch (BoardException ex)
            {
                Console.WriteLine(ex.Message);
                // As in kind 0, the failed idx is cached below, so later calls with the same idx
                // return null without retrying.
                currentSection = null;
            }
            currentIndex = idx;
            return currentSection;
        }
        // Reached only for a kind outside 0 to 2. The cache and factories stay as they were.
        return null;
    }

    /// <summary>
    /// An instance method that reads the static list. It reports the size from the last LoadItems,
    /// which is 0 before the first load or when kind is outside 0 to 2.
    /// </summary>
    public int ItemCount()
    {
        return items.Count;
    }
    /// <summary>
    /// Forces the next SelectSection to rebuild, even for the same idx, and leaves kind, variant
    /// and sourceIndex as they are.
    /// </summary>
    public static void ClearCurrent()
    {
        currentSection = null;
        currentIndex = -1;
    }
}
