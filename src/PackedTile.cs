using System;

/// <summary>
/// Short message whose status byte holds the kind in the high nibble and a 0–15 level in the low
/// nibble.
/// </summary>
public sealed class PackedTile : PackedBase
{
	public PackedTile(Kind type, int timeIndex, int levelIndex)
	{
		packedValue = 0;
		packedValue = WithKind(packedValue, type);
		packedValue = WithLevel(packedValue, timeIndex);
		// The third constructor argument goes into the middle byte and must be 0–127.
		packedValue = PackedBase.WithMidByte(packedValue, levelIndex);
	}

	public PackedTile(Kind type, int timeIndex, int levelIndex, int actionTimeIndex)
	{
		packedValue = 0;
		packedValue = WithKind(packedValue, type);
		packedValue = WithLevel(packedValue, timeIndex);
		packedValue = PackedBase.WithMidByte(packedValue, levelIndex);
		packedValue = PackedBase.WithHighByte(packedValue, actionTimeIndex);
	}

	internal PackedTile(int asBakCode)
	{
		packedValue = asBakCode;
	}

	public override int GetHashCode()
	{
		return packedValue;
	}

	public override bool Equals(object obj)
	{
		if (!(obj is PackedTile))
		{
			return false;
		}
		PackedTile obj2 = (PackedTile)obj;
		return packedValue == obj2.packedValue;
	}

	internal static int GetSizeClass(Kind kind)
	{
		// Channel pressure and program change carry one data byte; every other kind carries two.
		int result = ((kind == Kind.ChannelPressure || kind == Kind.ProgramChange) ? 1 : 2);
		return result;
	}

	internal static Kind ToKind(int AsBakCode)
	{
		return (Kind)(AsBakCode & 0xFF & 0xF0);
	}

	internal static int GetSubField(int AsBakCode)
	{
		// -241 is 0xFFFFFF0F; with 0xFF it leaves just the low nibble.
		return AsBakCode & 0xFF & -241;
	}

	internal static int WithLevel(int AsBakCode, int value)
	{
		if (value < 0 || value > 15)
		{
			throw new ArgumentOutOfRangeException(StringTable.Get(-515972772), value, StringTable.Get(-515972798));
		}
		return (AsBakCode & -16) | value;
	}

	internal static int WithKind(int AsBakCode, Kind value)
	{
		// Only the high nibble is cleared, so a Kind value must fit in 0xF0 or it spills into the
		// level bits.
		return (AsBakCode & -241) | (int)value;
	}

	public Kind GetKind()
	{
		return ToKind(packedValue);
	}

	public int GetSubValue()
	{
		return GetSubField(packedValue);
	}

	public int GetSecondByte()
	{
		return PackedBase.GetMidByte(packedValue);
	}

	public int GetThirdByte()
	{
		return PackedBase.GetHighByte(packedValue);
	}

	public override Flag MessageType
	{
		get
		{
			return Flag.ShortMessage;
		}
	}
}
