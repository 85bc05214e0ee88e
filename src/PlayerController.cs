/*
 * Runs rounds in which note rows drawn from the current page's current card are played on a static
 * MIDI output device and then answered. Mode, engine and device are static, so all instances share
 * the page source and the output. ProcessTurn starts a round only while started is false. A Start
 * method that proceeds resets the round state, fills activeEntries and plays them. HandleAnswer
 * fills completedEntries, and once the counts match, HandleSuccess or HandleFailure counts the
 * round, clears started and raises the won or lost delegates. A timed round also fails on its own
 * when time runs out.
 */
using System.Collections.Generic;
using System.Threading;
using System;
using System.Runtime.CompilerServices;

public sealed class PlayerController
{
	/// <summary>
	/// This is the page index GetCurrentPage hands to engine.SelectSection; nothing here keeps it
	/// within GetEntryCount.
	/// </summary>
	private int currentIndex;

	private Thread workerThread;

	private int finishedRoundCount;

	/// <summary>
	/// -1 means no row is selected. The hint methods then do nothing, and WaitForAnswer sets -1 on
	/// timeout.
	/// </summary>
	private volatile int selectedIndex;

	private volatile bool active;

	private volatile bool busy;

	private volatile bool started;

	private volatile bool complete;

	/// <summary>
	/// Set by the first of HandleSuccess or HandleFailure to arrive, so a second finisher for the
	/// same round returns at once. It is cleared when that round ends or a new one starts.
	/// </summary>
	private volatile bool finishing;

	/// <summary>
	/// AdvanceHint and RetreatHint keep this between -2 and 2, and each round start resets it to 0.
	/// BuildAnswer turns it into a suffix on the answer text.
	/// </summary>
	private volatile int hintLevel;

	private volatile bool stopRequested;

	private volatile bool autoPlay;

	private RoundWonHandler roundWon;

	private RoundLostHandler roundLost;

	private NotificationHandler notificationRaised;

	/// <summary>
	/// Rows the round expects. completedEntries gathers the answers, and the round is complete once
	/// both lists have the same count.
	/// </summary>
	private List<NoteRow> activeEntries = new List<NoteRow>();

	private List<NoteRow> completedEntries = new List<NoteRow>();

	/// <summary>
	/// Number of rows StartSequenceRound draws. ProcessTurn sets it to 1 in some modes, and only
	/// SetRequiredCount changes it afterwards.
	/// </summary>
	private volatile int requiredCount = 2;

	/// <summary>
	/// turnLock serializes ProcessTurn, finishLock guards the check-and-set of finishing, and
	/// resultLock covers the end-of-round updates.
	/// </summary>
	private object turnLock = new object();

	private object resultLock = new object();

	private object finishLock = new object();

	/// <summary>
	/// -1 makes PlayEntries reverse each row through NodeHelpers.ReverseNode before playing it; any
	/// other value plays rows as stored.
	/// </summary>
	public static int ReverseMode = 1;

	public static int OctaveSelection;

	/// <summary>
	/// Static, so a SetMode call switches the page source for every controller at once.
	/// </summary>
	private static Choice mode = Choice.Sections;

	private static IEngine engine = new SectionProvider();

	public static MidiOutDevice device = new MidiOutDevice();

	public static bool showHints = true;

	public static bool enableSound = true;

	public static bool autoAdvance = true;

	private delegate void ActionHandler();

	public delegate void RoundLostHandler(string file, int step);

	public delegate void NotificationHandler(string text, int code, int percent, string info);

	public delegate void RoundWonHandler(string file);

	public PlayerController()
	{
	}

	public static Choice GetMode()
	{
		return mode;
	}

	/// <summary>
	/// Acts only on a real change between the two modes. Setting the current mode again keeps the
	/// existing engine, and each switch calls ResetCache or ClearCurrent on the mode being left.
	/// </summary>
	public static void SetMode(Choice value)
	{
		if (value == Choice.Sections && mode == Choice.Catalog)
		{
			mode = Choice.Sections;
			engine = new SectionProvider();
			QueryCatalog.ResetCache();
			return;
		}
		if (value == Choice.Catalog && mode == Choice.Sections)
		{
			mode = Choice.Catalog;
			engine = new QueryCatalog();
			SectionProvider.ClearCurrent();
		}
	}

	public Player GetEntryAt(int index)
	{
		return engine.SelectSection(index);
	}

	/// <summary>
	/// The count comes from the static collection of the active mode rather than from the engine.
	/// </summary>
	public int GetEntryCount()
	{
		if (mode == Choice.Sections)
		{
			return SectionProvider.items.Count;
		}
		return QueryCatalog.EntryNames.Count;
	}

	public Player GetCurrentPage()
	{
		return engine.SelectSection(currentIndex);
	}

	public int GetCurrentIndex()
	{
		return currentIndex;
	}

	public void SetCurrentIndex(int index)
	{
		currentIndex = index;
	}

	public int GetCurrentCursor()
	{
		return GetCurrentPage().GetCurrentIndex();
	}

	public void SetCurrentCursor(int value)
	{
		GetCurrentPage().SetCurrentIndex(value);
	}

	/// <summary>
	/// Stops at GetHandCount() - 1, as MoveCursorBack stops at 0. Each GetCurrentPage call asks the
	/// engine for the page again.
	/// </summary>
	public void MoveCursorForward()
	{
		int cursor = GetCurrentPage().GetCurrentIndex();
		if (cursor < GetCurrentPage().GetHandCount() - 1)
		{
			cursor++;
		}
		GetCurrentPage().SetCurrentIndex(cursor);
	}

	public void MoveCursorBack()
	{
		int cursor = GetCurrentPage().GetCurrentIndex();
		if (cursor > 0)
		{
			cursor--;
		}
		GetCurrentPage().SetCurrentIndex(cursor);
	}

	public static void StartDevice()
	{
		device.Open();
	}

	public static void StopDevice()
	{
		device.Close();
	}

	public static void ReleaseDevice()
	{
		device.Dispose();
	}
	/// <summary>
	/// Plays one row of the current card.
	/// </summary>
	public void PlayEntry(int index)
	{
		NoteRow row = GetCurrentPage().GetCurrentCard().GetItem(index);
		List<NoteRow> rows = new List<NoteRow>();
		rows.Add(row);
		// A single row plays with a fixed 200 ms pause, whatever the tempo.
		PlayEntries(rows, 200);
	}
	/// <summary>
	/// Plays the rows in turn.
	/// </summary>
	/// <param name="rows">the rows to play</param>
	/// <param name="timer">the pause after each row, in ms</param>
	public void PlayEntries(List<NoteRow> rows, int timer)
	{
		// Each row is played, held for timer ms, then silenced. An exception ends the loop, so
		// later rows are skipped and only the message reaches the console.
		try
		{
			for (int i = 0; i < rows.Count; i++)
			{
				NoteRow row = rows[i];
				if (ReverseMode == -1)
				{
					row = NodeHelpers.ReverseNode(row);
				}
				device.PlayNotes(row);
				Thread.Sleep(timer);
				device.SilenceLastNote();
			}
		}
		catch (Exception e)
		{
			Console.WriteLine(StringTable.Get(-515982474) + e.Message);
		}
	}

	public void FlushDevice()
	{
		device.Cancel();
		device.SilenceLastNote();
	}

	public int GetFinishedRoundCount()
	{
		return finishedRoundCount;
	}

	/// <summary>
	/// Returns to a no-round state but leaves complete, hintLevel and both entry lists as they are;
	/// the next Start method resets those.
	/// </summary>
	public void ResetState()
	{
		finishedRoundCount = 0;
		busy = false;
		selectedIndex = -1;
		started = false;
		stopRequested = false;
		finishing = false;
	}

	public bool IsActive()
	{
		return active;
	}

	public void SetActive(bool value)
	{
		active = value;
	}

	public bool IsAutoPlay()
	{
		return autoPlay;
	}

	public void SetAutoPlay(bool value)
	{
		autoPlay = value;
	}

	public bool IsBusy()
	{
		return busy;
	}

	public void SetBusy(bool value)
	{
		busy = value;
	}

	public bool IsStarted()
	{
		return started;
	}

	public int GetHintLevel()
	{
		return hintLevel;
	}

	public void SetHintLevel(int value)
	{
		hintLevel = value;
	}

	public List<NoteRow> GetActiveEntries()
	{
		return activeEntries;
	}

	public void SetActiveEntries(List<NoteRow> value)
	{
		activeEntries = value;
	}

	public List<NoteRow> GetCompletedEntries()
	{
		return completedEntries;
	}

	public void SetCompletedEntries(List<NoteRow> value)
	{
		completedEntries = value;
	}

	public int GetSelectedIndex()
	{
		return selectedIndex;
	}

	public void SetSelectedIndex(int value)
	{
		selectedIndex = value;
	}

	public bool IsComplete()
	{
		return complete;
	}

	public int GetRequiredCount()
	{
		return requiredCount;
	}

	public void SetRequiredCount(int value)
	{
		requiredCount = value;
	}

	/// <summary>
	/// Synchronized locks the instance, so concurrent add and remove calls cannot lose a listener
	/// while the delegate field is replaced.
	/// </summary>
	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddRoundWon(RoundWonHandler listener)
	{
		roundWon = (RoundWonHandler)Delegate.Combine(roundWon, listener);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveRoundWon(RoundWonHandler listener)
	{
		roundWon = (RoundWonHandler)Delegate.Remove(roundWon, listener);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddRoundLost(RoundLostHandler listener)
	{
		roundLost = (RoundLostHandler)Delegate.Combine(roundLost, listener);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveRoundLost(RoundLostHandler listener)
	{
		roundLost = (RoundLostHandler)Delegate.Remove(roundLost, listener);
	}

	/// <summary>
	/// Reads the row at selectedIndex from the card under the cursor. A row whose field count is
	/// not one is returned as stored. A one-field row is rebuilt with the same footers and one note
	/// whose text comes from the note and hintLevel. Any exception yields null.
	/// </summary>
	private NoteRow BuildAnswer()
	{
		try
		{
			NoteRow selected = GetCurrentPage().GetCard(GetCurrentCursor()).GetItem(selectedIndex);
			if (selected.FieldCount() == 1)
			{
				NoteRow answer = new NoteRow();
				if (selected.FooterCount() > 0)
				{
					for (int j = 0; j < selected.FooterCount(); j++)
					{
						answer.AddFooter(selected.GetFooter(j));
					}
				}
				NoteSymbol note = selected.GetField(0);
				string text = note.GetSymbolWithOctave();
				if (selected.FooterCount() > 0)
				{
					// Only a note with no sign takes a suffix; a note already carrying a natural or
					// another accidental keeps its own notation.
					if (!note.isNatural && !note.IsSharp() && !note.IsDoubleSharp() && !note.IsFlat() && !note.IsDoubleFlat())
					{
						int direction = 0;
						for (int k = 0; k < selected.FooterCount(); k++)
						{
							// Example: a sharp footer at semitone 61 becomes 60, matching a note
							// at 72 since both are 0 mod 12, so direction becomes 1.
							int footerPitch = selected.GetFooter(k).GetSemitone();
							if (selected.GetFooter(k).IsSharp())
							{
								footerPitch--;
							}
							else
							{
								footerPitch++;
							}
							// The first footer whose adjusted pitch class equals the note's
							// decides: a sharp footer gives 1, a flat footer gives -1, and any
							// other footer stops the search leaving 0.
							if (footerPitch % 12 == note.GetSemitone() % 12)
							{
								if (selected.GetFooter(k).IsSharp())
								{
									direction = 1;
									break;
								}
								if (!selected.GetFooter(k).IsFlat())
								{
									break;
								}
								direction = -1;
								break;
							}
						}
						// With direction 0, the else-if chain after this block applies, using the
						// same mapping as a note with no footers. Example: direction 1 at
						// hintLevel 1 appends the entry that hintLevel 2 appends with no match.
						if (direction != 0)
						{
							// hintLevel runs from -2 to 2; the suffix added depends on both
							// hintLevel and direction, so the same level can yield a different text when
							// a footer already shifts the note.
							if (hintLevel == 0)
							{
								if (direction == 1)
								{
									text += StringTable.Get(-515976063);
								}
								else if (direction == -1)
								{
									text += StringTable.Get(-515968752);
								}
							}
							else if (hintLevel == 1)
							{
								if (direction == 1)
								{
									text += StringTable.Get(-515983896);
								}
								else if (direction == -1)
								{
									text += StringTable.Get(-515983912);
								}
							}
							else if (hintLevel == 2)
							{
								if (direction == -1)
								{
									text += StringTable.Get(-515976063);
								}
							}
							else if (hintLevel == -1)
							{
								if (direction == -1)
								{
									text += StringTable.Get(-515983904);
								}
								else if (direction == 1)
								{
									text += StringTable.Get(-515983912);
								}
							}
							else if (hintLevel == -2 && direction == 1)
							{
								text += StringTable.Get(-515968752);
							}
						}
						else if (hintLevel == 1)
						{
							text += StringTable.Get(-515976063);
						}
						else if (hintLevel == 2)
						{
							text += StringTable.Get(-515983896);
						}
						else if (hintLevel == -1)
						{
							text += StringTable.Get(-515968752);
						}
						else if (hintLevel == -2)
						{
							text += StringTable.Get(-515983904);
						}
					}
					else
					{
						text = note.GetNotation();
					}
				}
				else if (!note.isNatural && !note.IsSharp() && !note.IsDoubleSharp() && !note.IsFlat() && !note.IsDoubleFlat())
				{
					if (hintLevel == 1)
					{
						text += StringTable.Get(-515976063);
					}
					else if (hintLevel == 2)
					{
						text += StringTable.Get(-515983896);
					}
					else if (hintLevel == -1)
					{
						text += StringTable.Get(-515968752);
					}
					else if (hintLevel == -2)
					{
						text += StringTable.Get(-515983904);
					}
				}
				else
				{
					text = note.GetNotation();
				}
				NoteSymbol answerNote = new NoteSymbol(text, string.Empty, string.Empty);
				answer.AddField(answerNote);
				return answer;
			}
			return selected;
		}
		catch (Exception)
		{
		}
		return null;
	}

	/// <summary>
	/// Raises the accidental hint by one step. The ceiling depends on the selected note: 2 for
	/// double flat, flat or downward notes, 1 for sharp or upward, 0 for double sharp.
	/// </summary>
	public void AdvanceHint()
	{
		// Acts only while a round is started on a locked card with a row selected. Past those
		// checks, the notification fires even when the level is already at its ceiling.
		if (!started || !GetCurrentPage().GetCurrentCard().isLocked)
		{
			return;
		}
		if (selectedIndex == -1)
		{
			return;
		}
		NoteRow row = GetCurrentPage().GetCurrentCard().GetItem(selectedIndex);
		NoteSymbol note = row.GetField(0);
		if (note.IsDoubleFlat())
		{
			if (hintLevel < 2)
			{
				hintLevel++;
			}
		}
		else if (note.IsFlat())
		{
			if (hintLevel < 2)
			{
				hintLevel++;
			}
		}
		else if (note.IsSharp())
		{
			if (hintLevel < 1)
			{
				hintLevel++;
			}
		}
		else if (note.IsDoubleSharp())
		{
			if (hintLevel < 0)
			{
				hintLevel++;
			}
		}
		else if (NodeHelpers.GetNoteDirection(row, note) == 1)
		{
			if (hintLevel < 1)
			{
				hintLevel++;
			}
		}
		else if (NodeHelpers.GetNoteDirection(row, note) == -1)
		{
			if (hintLevel < 2)
			{
				hintLevel++;
			}
		}
		else if (hintLevel < 2)
		{
			hintLevel++;
		}
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 0, -1, string.Empty);
		}
	}

	/// <summary>
	/// Lowers the hint by one step. The floor is 0 for double flat, -1 for flat or downward notes,
	/// and -2 otherwise.
	/// </summary>
	public void RetreatHint()
	{
		// Same guards as AdvanceHint. Example: a flat note at -1 stays at -1, while a sharp note
		// at -1 moves to -2.
		if (!started || !GetCurrentPage().GetCurrentCard().isLocked)
		{
			return;
		}
		if (selectedIndex == -1)
		{
			return;
		}
		NoteRow row = GetCurrentPage().GetCurrentCard().GetItem(selectedIndex);
		NoteSymbol note = row.GetField(0);
		if (note.IsDoubleFlat())
		{
			if (hintLevel > 0)
			{
				hintLevel--;
			}
		}
		else if (note.IsFlat())
		{
			if (hintLevel > -1)
			{
				hintLevel--;
			}
		}
		else if (note.IsSharp())
		{
			if (hintLevel > -2)
			{
				hintLevel--;
			}
		}
		else if (note.IsDoubleSharp())
		{
			if (hintLevel > -2)
			{
				hintLevel--;
			}
		}
		else if (NodeHelpers.GetNoteDirection(row, note) == 1)
		{
			if (hintLevel > -2)
			{
				hintLevel--;
			}
		}
		else if (NodeHelpers.GetNoteDirection(row, note) == -1)
		{
			if (hintLevel > -1)
			{
				hintLevel--;
			}
		}
		else if (hintLevel > -2)
		{
			hintLevel--;
		}
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 0, -1, string.Empty);
		}
	}

	public void ReplayActive()
	{
		// The gap between rows is 1000 / tempo ms; at tempo 4 that is 250 ms.
		PlayEntries(activeEntries, 1000 / device.tempo);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void AddNotificationRaised(NotificationHandler listener)
	{
		notificationRaised = (NotificationHandler)Delegate.Combine(notificationRaised, listener);
	}

	[MethodImpl(MethodImplOptions.Synchronized)]
	public void RemoveNotificationRaised(NotificationHandler listener)
	{
		notificationRaised = (NotificationHandler)Delegate.Remove(notificationRaised, listener);
	}

	/// <summary>
	/// Card flags are checked before the mode: an enabled card starts a sequence round, a
	/// highlighted one starts a timed round, and only then do the mode's indexes choose. Returns
	/// true only when the chosen start method actually set started, since those methods can give up
	/// early.
	/// </summary>
	public bool ProcessTurn()
	{
		Monitor.Enter(turnLock);
		try
		{
			if (!started)
			{
				Choice currentMode = GetMode();
				ItemGroup card = GetCurrentPage().GetCurrentCard();
				if (card.IsEnabled())
				{
					StartSequenceRound(card);
				}
				else if (card.IsHighlighted())
				{
					// StartTimedRound waits for the answer before returning, so turnLock stays
					// held for the whole timed round, and started may already be false when
					// checked below.
					StartTimedRound(card);
				}
				else if (currentMode == Choice.Sections)
				{
					if (SectionProvider.GetSelection() == 1)
					{
						if (SectionProvider.GetKind() == 2)
						{
							StartReferenceRound();
						}
					}
					else if (SectionProvider.GetSelection() == 0)
					{
						// This value outlasts the round, so a later sequence round also draws one
						// row unless SetRequiredCount changes it.
						requiredCount = 1;
						StartSequenceRound(card);
					}
				}
				else if (currentMode == Choice.Catalog)
				{
					if (QueryCatalog.GetCategoryIndex() == 1)
					{
						if (QueryCatalog.GetParentIndex() == 1)
						{
							StartPairRound();
						}
						else if (QueryCatalog.GetParentIndex() == 2)
						{
							StartChordRound(card);
						}
					}
					else if (QueryCatalog.GetCategoryIndex() == 0)
					{
						requiredCount = 1;
						StartSequenceRound(card);
					}
				}
				if (started)
				{
					Console.WriteLine(StringTable.Get(-515982496));
					return true;
				}
				return false;
			}
			return false;
		}
		finally
		{
			Monitor.Exit(turnLock);
		}
	}

	/// <summary>
	/// Picks two rows from IntervalPicker(1), logs both notations and raises notification code 10
	/// before playing them; no answer is pre-filled.
	/// </summary>
	private void StartPairRound()
	{
		IntervalPicker picker = new IntervalPicker(1);
		List<NoteRow> pair = picker.PickPair();
		complete = false;
		hintLevel = 0;
		finishing = false;
		completedEntries.Clear();
		activeEntries.Clear();
		NodeHelpers.CopyNodes(pair, activeEntries);
		Console.WriteLine(pair[0].GetField(0).GetNotation() + StringTable.Get(-515982517) + pair[1].GetField(0).GetNotation());
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 10, -1, string.Empty);
		}
		PlayEntries(activeEntries, 1000 / device.tempo);
		started = true;
	}

	/// <summary>
	/// Splits one chord row into single-field rows that each copy the chord's children, so every
	/// tone is answered separately. Returns without change when no start row exists or when the
	/// split equals the current active entries.
	/// </summary>
	private void StartChordRound(ItemGroup card)
	{
		NoteRow chord = null;
		int index = NodeHelpers.PickRandomStartNode(card);
		if (index == -1)
		{
			return;
		}
		chord = card.GetItem(index);
		List<NoteRow> list = new List<NoteRow>();
		for (int i = 0; i < chord.FieldCount(); i++)
		{
			NoteRow noteRow = new NoteRow();
			noteRow.AddField(chord.GetField(i));
			NodeHelpers.CopyChildren(chord, noteRow);
			list.Add(noteRow);
		}
		if (activeEntries.Count > 0 && NodeHelpers.AreListsEqual(list, activeEntries))
		{
			return;
		}
		complete = false;
		hintLevel = 0;
		finishing = false;
		completedEntries.Clear();
		activeEntries.Clear();
		NodeHelpers.CopyNodes(list, activeEntries);
		// In autoplay the first tone counts as already answered, so only the rest must be given.
		if (autoPlay)
		{
			completedEntries.Add(activeEntries[0]);
		}
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 11, -1, string.Empty);
		}
		PlayEntries(activeEntries, 1000 / device.tempo);
		started = true;
	}

	private void StartReferenceRound()
	{
		IntervalPicker picker = new IntervalPicker(0);
		List<NoteRow> pair = picker.PickPair();
		complete = false;
		hintLevel = 0;
		finishing = false;
		completedEntries.Clear();
		activeEntries.Clear();
		NodeHelpers.CopyNodes(pair, activeEntries);
		// The first row is always pre-answered here, so only the second must be given.
		completedEntries.Add(activeEntries[0]);
		Console.WriteLine(activeEntries[0].GetField(0).GetNotation() + StringTable.Get(-515982517) + activeEntries[1].GetField(0).GetNotation());
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 12, -1, string.Empty);
		}
		PlayEntries(activeEntries, 1000 / device.tempo);
		started = true;
	}

	/// <summary>
	/// Draws requiredCount rows at random. It gives up with no change after 10000 draws or when no
	/// start row exists.
	/// </summary>
	private void StartSequenceRound(ItemGroup card)
	{
		List<NoteRow> data = new List<NoteRow>();
		int draws = 0;
		int required = requiredCount;
		while (data.Count < required)
		{
			draws++;
			if (draws > 10000)
			{
				return;
			}
			int index = NodeHelpers.PickRandomStartNode(card);
			if (index == -1)
			{
				return;
			}
			NoteRow row = card.GetItem(index);
			if (data.Count > 0)
			{
				// An equivalent row is rejected while fewer rows are drawn than the card holds, so
				// repeats are allowed only once the card could be exhausted. An immediate repeat
				// is always rejected.
				if ((NodeHelpers.ContainsEquivalentNode(row, data) && data.Count < card.ItemCount()) || NodeHelpers.AreNodesEqual(data[data.Count - 1], row))
				{
					continue;
				}
				if (row.FieldCount() == 1 && data[data.Count - 1].FieldCount() == 1)
				{
					NoteSymbol note = row.GetField(0);
					NoteSymbol previousNote = data[data.Count - 1].GetField(0);
					// Consecutive single notes may be at most 13 semitones apart. Example: 60 then
					// 74 differ by 14 and the draw is retried; 60 then 73 is kept.
					if (Math.Abs(note.GetSemitone() - previousNote.GetSemitone()) > 13)
					{
						continue;
					}
				}
			}
			data.Add(row);
		}
		// A draw equal to the current active entries starts no round, so ProcessTurn returns
		// false.
		if (NodeHelpers.AreListsEqual(data, activeEntries))
		{
			return;
		}
		Console.WriteLine(StringTable.Get(-515982526) + data[0].GetField(0).GetNotation());
		finishing = false;
		complete = false;
		hintLevel = 0;
		completedEntries.Clear();
		activeEntries.Clear();
		NodeHelpers.CopyNodes(data, activeEntries);
		if (autoPlay)
		{
			completedEntries.Add(activeEntries[0]);
		}
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 15, -1, string.Empty);
		}
		PlayEntries(activeEntries, 1000 / device.tempo);
		started = true;
	}

	private void StartTimedRound(ItemGroup card)
	{
		NoteRow row = null;
		int index = -1;
		bool found = false;
		int attempts;
		// Makes up to 1000 tries for a row not equivalent to any current active entry; with no
		// active entries, the first draw is taken.
		for (attempts = 0; attempts < 1000; attempts++)
		{
			index = NodeHelpers.PickRandomStartNode(card);
			if (index == -1)
			{
				break;
			}
			row = card.GetItem(index);
			if (activeEntries.Count == 0 || !NodeHelpers.ContainsEquivalentNode(row, activeEntries))
			{
				found = true;
				break;
			}
		}
		if (!found)
		{
			return;
		}
		// Unlike the other rounds, started is set before playback here, so answers given while the
		// row plays already count.
		started = true;
		complete = false;
		hintLevel = 0;
		finishing = false;
		activeEntries.Clear();
		completedEntries.Clear();
		List<NoteRow> list = new List<NoteRow>();
		list.Add(row);
		NodeHelpers.CopyNodes(list, activeEntries);
		if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 17, -1, string.Empty);
		}
		PlayEntries(activeEntries, 1000 / device.tempo);
		WaitForAnswer(card);
	}

	private void WaitForAnswer(ItemGroup card)
	{
		int tempo = device.tempo;
		int itemCount = card.ItemCount();
		// The time limit in ms grows with card size and shrinks with tempo. Example: 8 items at
		// tempo 2 give 1200 + 4000 / 2 = 3200 ms.
		int limit = 1200 + itemCount * 500 / tempo;
		DateTime now = DateTime.Now;
		while (true)
		{
			double totalMilliseconds = (DateTime.Now - now).TotalMilliseconds;
			if (totalMilliseconds >= limit)
			{
				break;
			}
			if (notificationRaised != null)
			{
				// Progress percent is elapsed * 100 / limit, so 1600 ms of 3200 gives 50.
				// BeginInvoke raises it asynchronously, so listeners do not slow the 5 ms polling.
				notificationRaised.BeginInvoke(string.Empty, 18, (int)totalMilliseconds * 100 / limit, string.Empty, null, null);
			}
			if (complete || !IsStarted() || stopRequested)
			{
				return;
			}
			Thread.Sleep(5);
		}
		// Rechecked after the loop, since an answer or stop can land between the last poll and the
		// timeout.
		if (stopRequested || !IsStarted() || complete)
		{
			return;
		}
		selectedIndex = -1;
		HandleFailure(1);
	}

	/// <summary>
	/// Adds the built answer while fewer answers than active entries exist, then recomputes
	/// complete. Once the counts match, the lists are compared to choose success or failure,
	/// followed by a pause of 1200 / tempo ms (300 ms at tempo 4). A null answer changes nothing.
	/// </summary>
	public void HandleAnswer()
	{
		NoteRow value = BuildAnswer();
		if (value == null)
		{
			return;
		}
		if (completedEntries.Count < activeEntries.Count)
		{
			completedEntries.Add(value);
		}
		complete = completedEntries.Count == activeEntries.Count;
		if (complete)
		{
			if (notificationRaised != null)
			{
				notificationRaised(string.Empty, 0, -1, string.Empty);
			}
			if (NodeHelpers.AreListsEqual(completedEntries, activeEntries))
			{
				HandleSuccess(0);
			}
			else
			{
				HandleFailure(0);
			}
			Thread.Sleep(1200 / device.tempo);
		}
		else if (notificationRaised != null)
		{
			notificationRaised(string.Empty, 0, -1, string.Empty);
		}
	}

	private void HandleSuccess(int s)
	{
		// finishLock makes the finishing check-and-set atomic, so only one of several concurrent
		// finishers goes on. resultLock then covers the counter, the list and started.
		Monitor.Enter(finishLock);
		try
		{
			if (finishing)
			{
				return;
			}
			finishing = true;
		}
		finally
		{
			Monitor.Exit(finishLock);
		}
		Monitor.Enter(resultLock);
		try
		{
			if (!started)
			{
				return;
			}
			this.finishedRoundCount++;
			Thread.Sleep(100);
			completedEntries.Clear();
			started = false;
			if (roundWon != null)
			{
				roundWon(string.Empty);
			}
			this.finishing = false;
		}
		finally
		{
			Monitor.Exit(resultLock);
		}
		if (notificationRaised != null)
		{
			notificationRaised.BeginInvoke(string.Empty, 0, -1, string.Empty, null, null);
		}
	}

	/// <summary>
	/// Mirrors HandleSuccess but raises roundLost twice: with step 0 while the round is still
	/// started, and with step 1 after completedEntries is cleared and started is false.
	/// </summary>
	private void HandleFailure(int s)
	{
		Monitor.Enter(finishLock);
		try
		{
			if (finishing)
			{
				return;
			}
			finishing = true;
		}
		finally
		{
			Monitor.Exit(finishLock);
		}
		Monitor.Enter(resultLock);
		try
		{
			if (!started)
			{
				return;
			}
			this.finishedRoundCount++;
			Thread.Sleep(100);
			if (roundLost != null)
			{
				roundLost(string.Empty, 0);
			}
			completedEntries.Clear();
			started = false;
			if (roundLost != null)
			{
				roundLost(string.Empty, 1);
			}
			this.finishing = false;
		}
		finally
		{
			Monitor.Exit(resultLock);
		}
		if (notificationRaised != null)
		{
			notificationRaised.BeginInvoke(string.Empty, 0, -1, string.Empty, null, null);
		}
	}

	public int GetTempo()
	{
		return device.tempo;
	}

	/// <summary>
	/// Tempo lives on the static device, so every controller shares it, and it divides each
	/// playback and wait timing above.
	/// </summary>
	public void SetTempo(int tempo)
	{
		device.tempo = tempo;
	}
}
