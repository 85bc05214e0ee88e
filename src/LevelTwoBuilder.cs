/*
 * Builds the second level's player the same way as LevelOneBuilder: a Player with rank 1 and a
 * title, and one ItemGroup of twelve NoteRows of four NoteSymbols each. Each symbol's text comes
 * from a StringTable key, and its other two arguments are empty strings. The group uses the same
 * name, hint and caption keys and sortOrder 2 as the first level; the player name, title and row
 * keys differ. Each call returns new objects, and the group reaches player.Hand only after its
 * last row is added.
 */
using System.Windows.Forms;

public sealed class LevelTwoBuilder {
   public LevelTwoBuilder() {
   }

   /// <summary>
   /// Returns a new Player on each call; the builder keeps no state.
   /// </summary>
   public Player BuildLevelTwo() {
      // This passes Threshold + 20 where the first level uses + 19. With a threshold of 100 this
      // gives 120 against 119, read from ThresholdHolder each time the method runs.
      Player player = new Player(StringTable.Get(-515971933), ThresholdHolder.Threshold + 20);
      // Set after construction, so 1 replaces whatever the constructor chose.
      player.Rank = 1;
      player.SetTitle(StringTable.Get(-515971960));
      ItemGroup group = new ItemGroup(StringTable.Get(-515968097));
      group.hint = StringTable.Get(-515968114);
      group.caption = StringTable.Get(-515967177);
      group.sortOrder = 2;
      // Row one begins with -515968607, a key the first level does not use. Its next two keys also
      // open row four.
      NoteRow chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968607), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
      group.AddItem(chords);
      // The same variable is pointed at a new NoteRow after each AddItem, so every row is a
      // separate object and symbols added from here on go only to the new row.
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968016), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // Keys -515968743 and -515968760 are new in this level, and -515968760 opens row six again.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968743), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968034), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968024), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968644), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967202), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968760), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968042), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      // Row eight starts with -515968762, a different key from the -515968760 of rows three and
      // six, so editing one does not change the other.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968762), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968471), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968025), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968051), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515967212), string.Empty, string.Empty));
      // Keys -515965735 and -515966983 first appear in row ten, and -515966983 comes back in row
      // twelve.
      chords.AddField(new NoteSymbol(StringTable.Get(-515965735), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968260), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968462), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968480), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515968481), string.Empty, string.Empty));
      group.AddItem(chords);
      chords = new NoteRow();
      chords.AddField(new NoteSymbol(StringTable.Get(-515968371), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515969003), string.Empty, string.Empty));
      chords.AddField(new NoteSymbol(StringTable.Get(-515966983), string.Empty, string.Empty));
      // Key -515968700 ends the last row and is used nowhere else in this method.
      chords.AddField(new NoteSymbol(StringTable.Get(-515968700), string.Empty, string.Empty));
      group.AddItem(chords);
      // This is the only group this builder gives to the hand.
      player.Hand.AddGroup(group);
      return player;
   }
}
