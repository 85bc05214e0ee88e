/*
 * Builds the first level's player: a Player with rank 1 and a title, holding one ItemGroup of
 * twelve NoteRows with four NoteSymbols each. Each symbol's text is looked up in StringTable by
 * key, and its other two arguments are empty strings. The group's name, hint, caption and sort
 * order are set before any row is added, and the group goes to player.Hand only after its last
 * row. Every call creates a fresh Player, group and rows, and the builder keeps no state, so
 * repeated calls are independent.
 */
using System.Windows.Forms;

public sealed class LevelOneBuilder {
   public LevelOneBuilder() {
   }

   /// <summary>
   /// All visible text comes from StringTable keys, so changing what a symbol shows means changing
   /// the key passed, not the code here.
   /// </summary>
   public Player BuildLevelOne() {
      // The second argument follows ThresholdHolder.Threshold at the moment this runs. A threshold
      // of 100 would give 119, one less than the 120 LevelTwoBuilder would pass.
      Player player = new Player(StringTable.Get(-515971999), ThresholdHolder.Threshold + 19);
      // Assigned after construction, so 1 replaces whatever the constructor set.
      player.Rank = 1;
      player.SetTitle(StringTable.Get(-515972025));
      ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
      group.hint = StringTable.Get(-515968114);
      group.caption = StringTable.Get(-515967177);
      // LevelTwoBuilder's group uses the same name, hint and caption keys and the same sortOrder
      // 2.
      group.sortOrder = 2;
      // One NoteRow per set; the variable is reassigned after each AddItem, so each set must be
      // added to the group before the next one is started.
      NoteRow chords = new NoteRow();
      // Row one. The rows reach the group in the order they are built, and each holds exactly four
      // symbols.
      chords.AddField(new NoteSymbol(StringTable.Get(-515967150), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515971165), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968752), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
      // Key -515968051 is row one's fourth symbol again. Many keys recur across rows, and each use
      // is a separate NoteSymbol built from the same key.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968060), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // Row six opens with -515967200, the second key of row three.
      chords.AddField(new NoteSymbol(StringTable.Get(-515967200), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515965737), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // Row seven opens with -515968042, row four's second key.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // Row nine opens with -515968025, the third key of row two.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // Row eleven takes its first three keys from earlier rows; only -515968690 is new.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968203), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968690), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // The twelfth and last row, added just before the group is handed to player.Hand.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968508), string.Empty, string.Empty));
      group.AddItem(chords);
      // This is the only group this builder adds to the hand.
      player.Hand.AddGroup(group);
      return player;
   }
}
