/*
 * Packs a MIDI short message into one int: status in bits 0–7, the first data byte in bits 8–15,
 * the second in bits 16–23. The With helpers return a new packed int with one field replaced and
 * range-checked, and the Get helpers read a field back.
 */
using System;

public abstract class PackedBase : IMidiMessage
{
	protected int packedValue;

	public byte[] GetBytes()
	{
		// Byte order follows the platform; on little-endian machines the status byte comes first.
		return BitConverter.GetBytes(packedValue);
	}

	internal static int WithLowByte(int packed, int value)
	{
		if (value < 0 || value > 255)
		{
			throw new ArgumentOutOfRangeException(StringTable.Get(-515989189), value, StringTable.Get(-515989194));
		}
		// -256 is 0xFFFFFF00, so only the low byte is replaced, accepting the full 0–255 range a
		// status byte needs.
		return (packed & -256) | value;
	}

	internal static int WithMidByte(int packed, int value)
	{
		if (value < 0 || value > 127)
		{
			throw new ArgumentOutOfRangeException(StringTable.Get(-515989227), value, StringTable.Get(-515989247));
		}
		// -65281 is 0xFFFF00FF, so only bits 8–15 are cleared. Example: packed 0x90 with value 60
		// gives 0x3C90.
		return (packed & -65281) | (value << 8);
	}

	internal static int WithHighByte(int packed, int value)
	{
		if (value < 0 || value > 127)
		{
			throw new ArgumentOutOfRangeException(StringTable.Get(-515989152), value, StringTable.Get(-515989156));
		}
		// Masking with 0xFFFF clears bits 16–31, so the top byte is zeroed along with the old high
		// byte.
		return (packed & 0xFFFF) | (value << 16);
	}

	internal static int GetLowByte(int packed)
	{
		return packed & 0xFF;
	}

	internal static int GetMidByte(int packed)
	{
		return (packed & 0xFF00) >> 8;
	}

	internal static int GetHighByte(int packed)
	{
		// The shift is arithmetic, so a nonzero top byte carries into the result. Example:
		// 0x403C90 gives 64.
		return (packed & -65536) >> 16;
	}

	public int GetPackedValue()
	{
		return packedValue;
	}

	public int StatusByte
	{
		get
		{
			return GetLowByte(packedValue);
		}
	}

	public abstract MessageType MessageType { get; }
}
