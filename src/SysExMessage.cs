using System;
using System.Collections;

/// <summary>
/// 儲存 sysex 訊息的類別。
/// </summary>
public sealed class SysExMessage : IEnumerable, IMidiMessage
{
    private byte[] data;

    /// <summary>
    /// 創立 Sysex 訊息的類別。
    /// </summary>
    /// <param name="sysex">sysex 陣列。陣列的第 1 個 byte 為 0xF0 或 0xF7</param>
    public SysExMessage(byte[] sysex)
    {
        // An empty array is rejected here. A null array throws NullReferenceException when Length
        // is read, before this check.
        if (sysex.Length < 1)
            throw new ArgumentException(StringTable.Get(-515989069), StringTable.Get(-515989111));

        if (sysex[0] != (byte)0xF0 && sysex[0] != (byte)0xF7)
        {
            throw new ArgumentException(StringTable.Get(-515989114), StringTable.Get(-515989111));
        }

        // The data is copied, so later changes to the caller's array do not affect this message.
        this.data = new byte[sysex.Length];
        sysex.CopyTo(this.data, 0);
    }

    /// <summary>
    /// 將 sysex 資料複製到指定陣列。
    /// </summary>
    /// <param name="sysex">sysex 陣列。</param>
    /// <param name="startIndex">複製目標陣列起始索引位置。</param>
    public void CopyTo(byte[] sysex, int startIndex)
    {
        // The target must have room for Length() bytes from startIndex, or Array.CopyTo throws.
        this.data.CopyTo(sysex, startIndex);
    }

    /// <summary>
    /// 傳回個值是否和此個體相等。
    /// </summary>
    /// <param name="obj">拿來與目前的實體比較的物件。</param>
    /// <returns>若 obj 是 Sysex 物件，而且與此個體的長度與所有內元素相等，則傳回 true，否則傳回 false。</returns>
    public override bool Equals(object obj)
    {
        if (!(obj is SysExMessage))
            return false;

        SysExMessage sysex = (SysExMessage)obj;

        bool _equal = true;

        if (this.Length() != sysex.Length())
            _equal = false;

        // The loop stops at the first mismatch; when the lengths differ it never runs.
        for (int i = 0; i < this.Length() && _equal != false; i++)
        {
            if (this.GetByte(i) != sysex.GetByte(i))
                _equal = false;
        }

        return _equal;
    }

    /// <summary>
    /// 傳回一份 sysex 資料的副本。
    /// </summary>
    /// <returns>一份新的 sysex 陣列。</returns>
    public byte[] CopyDataBytes()
    {
        byte[] sysex = new byte[data.Length];
        data.CopyTo(sysex, 0);
        return sysex;
    }

    /// <summary>
    /// 傳回列舉值。
    /// </summary>
    /// <returns>列舉值。</returns>
    public IEnumerator GetEnumerator()
    {
        return this.data.GetEnumerator();
    }

    /// <summary>
    /// 傳回作為 Sysex 中識別。
    /// </summary>
    /// <returns>32 位元的資料碼。</returns>
    public override Int32 GetHashCode()
    {
        // The hash comes from the bytes, so messages that Equals calls equal share it.
        int hash = 0;
        foreach (byte value in this.data)
            hash = hash * 31 + value;
        return hash;
    }

    /// <summary>
    /// 傳回指定索引位置的 byte。
    /// </summary>
    public byte GetByte(int index)
    {
        if (index < 0 || index >= Length())
            throw new ArgumentOutOfRangeException(StringTable.Get(-515989022), index, StringTable.Get(-515989026));

        return this.data[index];
    }

    /// <summary>
    /// 傳回資料長度。
    /// </summary>
    public int Length()
    {
        return this.data.Length;
    }

    /// <summary>
    /// 傳回 sysex 訊息的種類。
    /// </summary>
    public MessageType MessageType
    {
        get
        {
            return MessageType.SystemExclusive;
        }
    }

    /// <summary>
    /// 傳回 sysex 訊息的 status byte。
    /// </summary>
    public Int32 Status
    {
        get
        {
            // Always 0xF0 or 0xF7, as the constructor ensures.
            return this.data[0];
        }
    }

    /// <summary>
    /// 傳回 sysex 訊息的 status byte。
    /// </summary>
    /// <returns>sysex 訊息的 status byte。</returns>
    public NativeBuffer.MessageKind GetMessageKind()
    {
        return (NativeBuffer.MessageKind)this.data[0];
    }


}
