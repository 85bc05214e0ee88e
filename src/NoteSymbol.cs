/// <summary>
/// Parsed note symbol: a letter a to h or A to H, then an optional digit 1 to 4 and/or one suffix
/// from # b x o r. Equality and clone work from the notation string.
/// </summary>
public sealed class NoteSymbol
{
	private string notation = string.Empty;
	private int octave = 1;
	private int pitchClass;
	private string label = string.Empty;
	private bool sharp;
	private bool doubleSharp;
	private bool flat;
	private bool doubleFlat;
	public bool isNatural;
	private bool hasDescription = false;
	private string description = string.Empty;
	public bool isSelected = false;
	public int index = 0;
	public bool isLocked = false;
	public int level = 0;
	private int letterIndex = 0;
	public int tag = 0;
	public NoteSymbol(string notation, string description, string label) : base()
	{
		this.Initialize(notation, description, label);
	}
	private static int parsedOctave = 1;
	private static bool parsedSharp = false;
	private static bool parsedDoubleSharp = false;
	private static bool parsedFlat = false;
	private static bool parsedDoubleFlat = false;
	private static bool parsedNatural = false;
	/// <summary>
	/// Parse writes its results into static fields. That shared state makes Initialize
	/// non-reentrant across threads.
	/// </summary>
	public void Initialize(string notation, string description, string label)
	{
		this.notation = notation;
		this.label = label;
		if (description != null && description.Length > 0)
		{
			this.description = description;
			this.hasDescription = true;
		}
		// Only lengths 1 to 3 are accepted. Checking this before Parse guarantees that chars[1]
		// and chars[2] exist whenever Parse reads them.
		if (notation.Length != 1 && notation.Length != 2 && notation.Length != 3)
		{
			throw new BoardException(StringTable.Get(-515984029));
		}
		this.letterIndex = this.ComputeLetterIndex();
		// Parse only sets the flags it finds and never clears them. These resets keep values from
		// the previous symbol from leaking into this one.
		NoteSymbol.parsedOctave = 1;
		NoteSymbol.parsedSharp = false;
		NoteSymbol.parsedDoubleSharp = false;
		NoteSymbol.parsedFlat = false;
		NoteSymbol.parsedDoubleFlat = false;
		NoteSymbol.parsedNatural = false;
		// Throws BoardException on an unknown letter, digit or suffix, and the instance fields are
		// then left unassigned.
		NoteSymbol.Parse(notation);
		this.octave = NoteSymbol.parsedOctave;
		this.sharp = NoteSymbol.parsedSharp;
		this.doubleSharp = NoteSymbol.parsedDoubleSharp;
		this.flat = NoteSymbol.parsedFlat;
		this.doubleFlat = NoteSymbol.parsedDoubleFlat;
		this.isNatural = NoteSymbol.parsedNatural;
		this.UpdatePitchClass();
	}
	private static void Parse(string notation)
	{
		char[] chars = notation.ToCharArray();
		if (chars[0] >= 'a' && chars[0] <= 'h')
		{
			if (notation.Length == 1)
			{
				// A lowercase letter with no digit gets octave 0; an uppercase letter with no
				// digit gets -1.
				NoteSymbol.parsedOctave = 0;
			}
			else if (notation.Length == 2)
			{
				// With two characters, the second is either an octave digit or a suffix, never
				// both.
				if ((chars[1] >= '1' && chars[1] <= '4') || chars[1] == '#' || chars[1] == 'b' || chars[1] == 'x' || chars[1] == 'o' || chars[1] == 'r')
				{
					if (chars[1] >= '1' && chars[1] <= '4')
					{
						// For example, "c3" gives octave 3.
						NoteSymbol.parsedOctave = (int)(chars[1] - '0');
					}
					else
					{
						NoteSymbol.parsedOctave = 0;
						if (chars[1] == '#')
						{
							NoteSymbol.parsedSharp = true;
						}
						else if (chars[1] == 'b')
						{
							NoteSymbol.parsedFlat = true;
						}
						else if (chars[1] == 'x')
						{
							NoteSymbol.parsedDoubleSharp = true;
						}
						else if (chars[1] == 'o')
						{
							NoteSymbol.parsedDoubleFlat = true;
						}
						else
						{
							if (chars[1] != 'r')
							{
								throw new BoardException(StringTable.Get(-515984055));
							}
							NoteSymbol.parsedNatural = true;
						}
					}
				}
				else
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
			}
			else if (notation.Length == 3)
			{
				// With three characters, the middle one must be a digit and the last one must be a
				// suffix.
				if (chars[1] < '1' || chars[1] > '4')
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
				NoteSymbol.parsedOctave = (int)(chars[1] - '0');
				if (chars[2] == '#')
				{
					NoteSymbol.parsedSharp = true;
				}
				else if (chars[2] == 'b')
				{
					NoteSymbol.parsedFlat = true;
				}
				else if (chars[2] == 'x')
				{
					NoteSymbol.parsedDoubleSharp = true;
				}
				else if (chars[2] == 'o')
				{
					NoteSymbol.parsedDoubleFlat = true;
				}
				else
				{
					if (chars[2] != 'r')
					{
						throw new BoardException(StringTable.Get(-515984055));
					}
					NoteSymbol.parsedNatural = true;
				}
			}
			// The lowercase letter b is always marked flat, in addition to any suffix parsed
			// above.
			if (chars[0] == 'b')
			{
				NoteSymbol.parsedFlat = true;
			}
		}
		else if (chars[0] >= 'A' && chars[0] <= 'H')
		{
			if (notation.Length == 1)
			{
				NoteSymbol.parsedOctave = -1;
			}
			else if (notation.Length == 2)
			{
				if ((chars[1] >= '1' && chars[1] <= '4') || chars[1] == '#' || chars[1] == 'b' || chars[1] == 'x' || chars[1] == 'o' || chars[1] == 'r')
				{
					if (chars[1] >= '1' && chars[1] <= '4')
					{
						// Uppercase octaves count downward: '1' (49) gives -2, and '4' (52) gives
						// -5.
						NoteSymbol.parsedOctave = 47 - (int)chars[1];
					}
					else
					{
						NoteSymbol.parsedOctave = -1;
						if (chars[1] == '#')
						{
							NoteSymbol.parsedSharp = true;
						}
						else if (chars[1] == 'b')
						{
							NoteSymbol.parsedFlat = true;
						}
						else if (chars[1] == 'x')
						{
							NoteSymbol.parsedDoubleSharp = true;
						}
						else if (chars[1] == 'o')
						{
							NoteSymbol.parsedDoubleFlat = true;
						}
						else
						{
							if (chars[1] != 'r')
							{
								throw new BoardException(StringTable.Get(-515984055));
							}
							NoteSymbol.parsedNatural = true;
						}
					}
				}
				else
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
			}
			else if (notation.Length == 3)
			{
				if (chars[1] < '1' || chars[1] > '4')
				{
					throw new BoardException(StringTable.Get(-515984055));
				}
				NoteSymbol.parsedOctave = 47 - (int)chars[1];
				if (chars[2] == '#')
				{
					NoteSymbol.parsedSharp = true;
				}
				else if (chars[2] == 'b')
				{
					NoteSymbol.parsedFlat = true;
				}
				else if (chars[2] == 'x')
				{
					NoteSymbol.parsedDoubleSharp = true;
				}
				else if (chars[2] == 'o')
				{
					NoteSymbol.parsedDoubleFlat = true;
				}
				else
				{
					if (chars[2] != 'r')
					{
						throw new BoardException(StringTable.Get(-515984055));
					}
					NoteSymbol.parsedNatural = true;
				}
			}
			// The uppercase letter B is always marked flat, like the lowercase b.
			if (chars[0] == 'B')
			{
				NoteSymbol.parsedFlat = true;
			}
		}
		else
		{
			throw new BoardException(StringTable.Get(-515983951));
		}
	}
	public string GetDescription()
	{
		return this.description;
	}
	public bool HasDescription()
	{
		return this.hasDescription;
	}
	private void UpdatePitchClass()
	{
		string letter = this.notation.Substring(0, 1);
		this.pitchClass = NoteSymbol.ComputePitchClass(letter, this.sharp, this.doubleSharp, this.flat, this.doubleFlat);
	}
	/// <summary>
	/// Returns the semitone offset within the octave. Only the first matching flag counts, in the
	/// order sharp, double sharp, flat, double flat; with no flag the base value is returned. A
	/// letter that matches no pair returns 0.
	/// </summary>
	private static int ComputePitchClass(string letter, bool sharp, bool doubleSharp, bool flat, bool doubleFlat)
	{
		int result = 0;
		if (letter.Equals(StringTable.Get(-515983968)) || letter.Equals(StringTable.Get(-515984440)))
		{
			if (sharp)
			{
				result = 1;
			}
			else if (doubleSharp)
			{
				result = 2;
			}
			else if (flat)
			{
				result = -1;
			}
			else if (doubleFlat)
			{
				result = -2;
			}
			else
			{
				result = 0;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983976)) || letter.Equals(StringTable.Get(-515984389)))
		{
			if (sharp)
			{
				result = 3;
			}
			else if (doubleSharp)
			{
				result = 4;
			}
			else if (flat)
			{
				result = 1;
			}
			else if (doubleFlat)
			{
				result = 0;
			}
			else
			{
				result = 2;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983984)) || letter.Equals(StringTable.Get(-515968590)))
		{
			if (sharp)
			{
				result = 5;
			}
			else if (doubleSharp)
			{
				result = 6;
			}
			else if (flat)
			{
				result = 3;
			}
			else if (doubleFlat)
			{
				result = 2;
			}
			else
			{
				result = 4;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983992)) || letter.Equals(StringTable.Get(-515968231)))
		{
			if (sharp)
			{
				result = 6;
			}
			else if (doubleSharp)
			{
				result = 7;
			}
			else if (flat)
			{
				result = 4;
			}
			else if (doubleFlat)
			{
				result = 3;
			}
			else
			{
				result = 5;
			}
		}
		else if (letter.Equals(StringTable.Get(-515984000)) || letter.Equals(StringTable.Get(-515968239)))
		{
			if (sharp)
			{
				result = 8;
			}
			else if (doubleSharp)
			{
				result = 9;
			}
			else if (flat)
			{
				result = 6;
			}
			else if (doubleFlat)
			{
				result = 5;
			}
			else
			{
				result = 7;
			}
		}
		else if (letter.Equals(StringTable.Get(-515968995)) || letter.Equals(StringTable.Get(-515968016)))
		{
			if (sharp)
			{
				result = 10;
			}
			else if (doubleSharp)
			{
				result = 11;
			}
			else if (flat)
			{
				result = 8;
			}
			else if (doubleFlat)
			{
				result = 7;
			}
			else
			{
				result = 9;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983880)) || letter.Equals(StringTable.Get(-515968034)))
		{
			if (sharp)
			{
				result = 12;
			}
			else if (doubleSharp)
			{
				result = 13;
			}
			else if (flat)
			{
				result = 10;
			}
			else if (doubleFlat)
			{
				result = 9;
			}
			else
			{
				result = 11;
			}
		}
		else if (letter.Equals(StringTable.Get(-515983888)) || letter.Equals(StringTable.Get(-515968752)))
		{
			// This last letter pair always returns 10, whatever flags are set.
			result = 10;
		}
		return result;
	}
	private int ComputeLetterIndex()
	{
		string letter = this.notation.Substring(0, 1);
		int result = NoteSymbol.GetLetterIndex(letter);
		return result;
	}
	/// <summary>
	/// Each letter appears in both cases, and the last two pairs share index 6. Anything else gives
	/// -1.
	/// </summary>
	private static int GetLetterIndex(string letter)
	{
		if (letter.Equals(StringTable.Get(-515983968)) || letter.Equals(StringTable.Get(-515984440)))
		{
			return 0;
		}
		if (letter.Equals(StringTable.Get(-515983976)) || letter.Equals(StringTable.Get(-515984389)))
		{
			return 1;
		}
		if (letter.Equals(StringTable.Get(-515983984)) || letter.Equals(StringTable.Get(-515968590)))
		{
			return 2;
		}
		if (letter.Equals(StringTable.Get(-515983992)) || letter.Equals(StringTable.Get(-515968231)))
		{
			return 3;
		}
		if (letter.Equals(StringTable.Get(-515984000)) || letter.Equals(StringTable.Get(-515968239)))
		{
			return 4;
		}
		if (letter.Equals(StringTable.Get(-515968995)) || letter.Equals(StringTable.Get(-515968016)))
		{
			return 5;
		}
		if (letter.Equals(StringTable.Get(-515983880)) || letter.Equals(StringTable.Get(-515968034)) || letter.Equals(StringTable.Get(-515983888)) || letter.Equals(StringTable.Get(-515968752)))
		{
			return 6;
		}
		return -1;
	}
	/// <summary>
	/// Appends at most one marker. The check order here is sharp, flat, double sharp, double flat,
	/// natural, which differs from ComputePitchClass.
	/// </summary>
	public string GetSymbolWithAccidental()
	{
		string text = this.notation.Substring(0, 1);
		if (this.sharp)
		{
			text += StringTable.Get(-515976063);
		}
		else if (this.flat)
		{
			text += StringTable.Get(-515968752);
		}
		else if (this.doubleSharp)
		{
			text += StringTable.Get(-515983896);
		}
		else if (this.doubleFlat)
		{
			text += StringTable.Get(-515983904);
		}
		else if (this.isNatural)
		{
			text += StringTable.Get(-515983912);
		}
		return text;
	}
	/// <summary>
	/// Counts letter steps: 7 per octave. For example, octave 2 with letter index 3 gives (2 - 1) *
	/// 7 + 3 = 10.
	/// </summary>
	public int GetPitchIndex()
	{
		return (this.octave - 1) * 7 + this.letterIndex;
	}
	public string GetSymbolWithOctave()
	{
		return NoteSymbol.AppendOctave(this.notation, this.octave);
	}
	/// <summary>
	/// Only octaves 1 to 4, -2 and -3 get a suffix. Every other octave, including 0 and -1, returns
	/// the letter alone.
	/// </summary>
	private static string AppendOctave(string notation, int octave)
	{
		string text = notation.Substring(0, 1);
		switch (octave)
		{
		case 1:
			text += StringTable.Get(-515968443);
			break;
		case 2:
			text += StringTable.Get(-515968339);
			break;
		case 3:
			text += StringTable.Get(-515968347);
			break;
		case 4:
			text += StringTable.Get(-515968355);
			break;
		default:
			switch (octave)
			{
			case -3:
				text += StringTable.Get(-515968339);
				break;
			case -2:
				text += StringTable.Get(-515968443);
				break;
			}
			break;
		}
		return text;
	}
	public string GetNotation()
	{
		return this.notation;
	}
	public int GetOctave()
	{
		return this.octave;
	}
	public bool IsSharp()
	{
		return this.sharp;
	}
	public bool IsDoubleSharp()
	{
		return this.doubleSharp;
	}
	public bool IsFlat()
	{
		return this.flat;
	}
	public bool IsDoubleFlat()
	{
		return this.doubleFlat;
	}
	public int GetPitchClass()
	{
		return this.pitchClass;
	}
	/// <summary>
	/// Twelve semitones per octave plus the pitch class offset. For example, octave 3 with pitch
	/// class 4 gives 40.
	/// </summary>
	public int GetSemitone()
	{
		return this.octave * 12 + this.pitchClass;
	}
	/// <summary>
	/// True for the same notation or the same semitone, so two differently spelled symbols that
	/// share a semitone count as the same.
	/// </summary>
	public bool IsSameAs(NoteSymbol other)
	{
		return other.GetNotation().Equals(this.notation) || this.GetSemitone() == other.GetSemitone();
	}
	public string GetLabel()
	{
		return this.label;
	}
	/// <summary>
	/// Rebuilds the copy from its notation, then copies the public fields over the parsed ones;
	/// isNatural is taken from the source. If parsing throws BoardException, the message is written to
	/// the console and null is returned.
	/// </summary>
	public static NoteSymbol CloneNote(NoteSymbol source)
	{
		NoteSymbol result;
		try
		{
			NoteSymbol copy = new NoteSymbol(source.GetNotation(), source.GetDescription(), source.GetLabel());
			copy.isSelected = source.isSelected;
			copy.isNatural = source.isNatural;
			copy.index = source.index;
			copy.tag = source.tag;
			copy.isLocked = source.isLocked;
			copy.level = source.level;
			result = copy;
		}
		catch (BoardException ex)
		{
			System.Console.WriteLine(ex.Message);
			result = null;
		}
		return result;
	}
	public NoteSymbol Clone()
	{
		return NoteSymbol.CloneNote(this);
	}
	/// <summary>
	/// Compares notation only, unlike IsSameAs, which also matches equal semitones.
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj is NoteSymbol)
		{
			return ((NoteSymbol)obj).GetNotation().Equals(this.notation);
		}
		return false;
	}
}
