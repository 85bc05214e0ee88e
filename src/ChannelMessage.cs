using System;

/// <summary>
/// Short message whose status byte holds the kind in the high nibble and a 0–15 channel in the low
/// nibble.
/// </summary>
public sealed class ChannelMessage : PackedBase
{
	public ChannelMessage(Kind type, int channel, int data1)
	{
		packedValue = 0;
		packedValue = WithKind(packedValue, type);
		packedValue = WithChannel(packedValue, channel);
		// data1 goes into the middle byte and must be 0–127.
		packedValue = PackedBase.WithMidByte(packedValue, data1);
	}

	public ChannelMessage(Kind type, int channel, int data1, int data2)
	{
		packedValue = 0;
		packedValue = WithKind(packedValue, type);
		packedValue = WithChannel(packedValue, channel);
		packedValue = PackedBase.WithMidByte(packedValue, data1);
		packedValue = PackedBase.WithHighByte(packedValue, data2);
	}

	internal ChannelMessage(int packed)
	{
		packedValue = packed;
	}

	public override int GetHashCode()
	{
		return packedValue;
	}

	public override bool Equals(object obj)
	{
		if (!(obj is ChannelMessage))
		{
			return false;
		}
		ChannelMessage other = (ChannelMessage)obj;
		return packedValue == other.packedValue;
	}

	internal static int GetDataByteCount(Kind kind)
	{
		// Channel pressure and program change carry one data byte; every other kind carries two.
		return (kind == Kind.ChannelPressure || kind == Kind.ProgramChange) ? 1 : 2;
	}

	internal static Kind ToKind(int packed)
	{
		return (Kind)(packed & 0xFF & 0xF0);
	}

	internal static int GetChannelField(int packed)
	{
		// -241 is 0xFFFFFF0F; with 0xFF it leaves just the low nibble.
		return packed & 0xFF & -241;
	}

	internal static int WithChannel(int packed, int value)
	{
		if (value < 0 || value > 15)
		{
			throw new ArgumentOutOfRangeException(StringTable.Get(-515972772), value, StringTable.Get(-515972798));
		}
		return (packed & -16) | value;
	}

	internal static int WithKind(int packed, Kind value)
	{
		// Only the high nibble is cleared, so a Kind value must fit in 0xF0 or it spills into the
		// channel bits.
		return (packed & -241) | (int)value;
	}

	public Kind GetKind()
	{
		return ToKind(packedValue);
	}

	public int GetChannel()
	{
		return GetChannelField(packedValue);
	}

	public int GetSecondByte()
	{
		return PackedBase.GetMidByte(packedValue);
	}

	public int GetThirdByte()
	{
		return PackedBase.GetHighByte(packedValue);
	}

	public override MessageType MessageType
	{
		get
		{
			return MessageType.ShortMessage;
		}
	}
}
