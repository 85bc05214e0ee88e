using System;
using System.Runtime.InteropServices;
public sealed class NativeBuffer {
	/// <summary>
	/// The status byte of a system-exclusive message: a start is copied whole, a continuation
	/// without its first byte.
	/// </summary>
	public enum MessageKind {
		SystemExclusive = 0xF0,
		Continuation = 0xF7
	}

	/// <summary>
	/// Mirrors data.Length; Resize sets both together and keeps the value at least 1.
	/// </summary>
	private int length;
	/// <summary>
	/// True from a completed Allocate until the next Release, which checks it before freeing.
	/// </summary>
	private bool allocated;
	private byte[] data;
	/// <summary>
	/// Unmanaged header block; its dataPointer field points to a second unmanaged block holding the
	/// copied bytes.
	/// </summary>
	private IntPtr headerPointer;
	public NativeBuffer() {
		Resize(1);
	}
	public void Allocate() {
		MidiOutDevice.MidiHeaderData header = default(MidiOutDevice.MidiHeaderData);
		header.bufferLength = GetLength();
		header.bytesRecorded = 0;
		header.dataPointer = Marshal.AllocHGlobal(GetLength());
		header.flags = 0;
		// Copies the managed bytes into the native block, so later edits to data are not seen
		// until Allocate runs again.
		for (int index = 0; index < GetLength(); index++) {
			Marshal.WriteByte(header.dataPointer, index, data[index]);
		}
		try
		{
			headerPointer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MidiOutDevice.MidiHeaderData)));
		}
		catch (Exception)
		{
			// Frees the data block already taken, so a failed header allocation leaks nothing
			// before rethrowing.
			Marshal.FreeHGlobal(header.dataPointer);
			throw;
		}
		try
		{
			Marshal.StructureToPtr(header, headerPointer, false);
		}
		catch (Exception)
		{
			Marshal.FreeHGlobal(header.dataPointer);
			Marshal.FreeHGlobal(headerPointer);
			throw;
		}
		// Set last, so allocated is true only when both blocks exist and the header is written.
		allocated = true;
	}
	/// <summary>
	/// Throws when Allocate has not completed since the last Release.
	/// </summary>
	public void Release() {
		if (!allocated)
		{
			throw new InvalidOperationException(StringTable.Get(-515984888));
		}
		else
		{
			Free(headerPointer);
			allocated = false;
		}
	}
	public void Free(IntPtr headerPointer) {
		// Reads the header back to find the data block, so it must run before the header block is
		// freed.
		MidiOutDevice.MidiHeaderData header = (MidiOutDevice.MidiHeaderData)Marshal.PtrToStructure(headerPointer, typeof(MidiOutDevice.MidiHeaderData));
		Marshal.FreeHGlobal(header.dataPointer);
		Marshal.FreeHGlobal(headerPointer);
	}
	public void ReadFrom(SysExMessage message) {
		if (message.GetMessageKind() == NativeBuffer.MessageKind.SystemExclusive) {
			Resize(message.Length());
			for (int index = 0; index < GetLength(); index++) {
				data[index] = message.GetByte(index);
			}
		} else {
			// A continuation drops its status byte: a 5-byte message gives length 4, copied from
			// bytes 1 to 4.
			Resize(message.Length() - 1);
			for (int index = 0; index < GetLength(); index++) {
				data[index] = message.GetByte(index + 1);
			}
		}
	}
	public int GetLength() {
		return length;
	}
	public void Resize(int value) {
		if (value <= 0) {
			throw new ArgumentOutOfRangeException(StringTable.Get(-515984792), value, StringTable.Get(-515984803));
		}
		length = value;
		data = new byte[value];
	}
	public IntPtr GetNativePointer() {
		return headerPointer;
	}
}
