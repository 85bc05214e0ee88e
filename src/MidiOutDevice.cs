/*
 * Drives a Windows MIDI output device through winmm and also writes Standard MIDI File chunks.
 * Open stores a native handle in myMidiOut. The PlayNotes overloads and SendMessage then send
 * short channel messages on it, and Close or Dispose release it. Playback runs on the caller's
 * thread under m_lock and is timed by sleeping; Cancel sets a flag that the note loop reads before
 * each note. The file builders encode the same note rows byte by byte, using getNoteValue for
 * pitch and the big-endian and variable-length helpers at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;

/// <summary>
/// myMidiOut is -1 while no device is open. PlayNotes returns at once in that state, and Close
/// resets it to -1, so a second Close does nothing.
/// </summary>
public sealed class MidiOutDevice : IDisposable
{
    #region Private Enums, Structures
    /// <summary>
    /// Only the marshalled size of this struct is used here: sizeMIDIHEADER is passed as the header
    /// size to the prepare, long-message and unprepare calls.
    /// </summary>
    internal struct MidiHeaderData
    {
        public IntPtr dataPointer;
        public int bufferLength;
        public int bytesRecorded;
        public int userData;
        public int flags;
        public IntPtr next;
        public int loopCount;
        public int loopOffset;
        /// <summary>
        /// ByValArray with SizeConst 4 makes Marshal.SizeOf count the array as four inline ints, so
        /// sizeMIDIHEADER includes 16 bytes for it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public int[] reserved;
    }
    #endregion
    #region Private DLL Import static functions
    [DllImport("winmm.dll")]
    private static extern int mciSendString(string command, System.Text.StringBuilder buffer, int bufferSize, IntPtr hwndCallback);
    [DllImport("winmm.dll")]
    private static extern int mciSendString(IntPtr hwndCallback, System.Text.StringBuilder buffer, int bufferSize, IntPtr dummy);

    [DllImport("Winmm.dll")]
    public static extern bool PlaySound(IntPtr fname, IntPtr Mod, uint flag);
    [DllImport("Winmm.dll", EntryPoint = "sndPlaySound")]
    public static extern bool SndPlaySound(IntPtr fname, uint flag);

    [DllImport("winmm.dll")]
    private static extern int midiStreamOpen(ref IntPtr handle, ref int deviceID, int Reserved, IntPtr proc, IntPtr instance, int flags);

    /// <summary>
    /// The new handle is written back through lphMidiOut; Open passes myMidiOut here. The delegate
    /// is marshalled as a function pointer that native code calls later.
    /// </summary>
    [DllImport("winmm.dll", EntryPoint = "midiOutOpen")]
    public static extern int MidiOutOpen(ref int lphMidiOut, int uDeviceID, MidiCallback dwCallback, int dwInstance, int dwFlags);
    [DllImport("winmm.dll", EntryPoint = "midiOutClose")]
    public static extern int MidiOutClose(int hMidiOut);

    [DllImport("winmm.dll", EntryPoint = "midiOutLongMsg")]
    protected static extern int MidiOutLongMsg(int hMidiOut, IntPtr lpMidiOutHdr, int uSize);

    [DllImport("winmm.dll", EntryPoint = "midiOutShortMsg")]
    protected static extern int MidiOutShortMsg(int hMidiOut, int dwMsg);

    [DllImport("winmm.dll", EntryPoint = "midiOutPrepareHeader")]
    protected static extern int MidiOutPrepareHeader(int hMidiOut, IntPtr lpMidiOutHdr, int uSize);

    [DllImport("winmm.dll", EntryPoint = "midiOutUnprepareHeader")]
    protected static extern int MidiOutUnprepareHeader(int hMidiOut, IntPtr lpMidiOutHdr, int uSize);
    #endregion

    #region Public Delegates
    /// <summary>
    /// DevMidiOut has this signature and is the instance Open passes to MidiOutOpen.
    /// </summary>
    public delegate void MidiCallback(int hMidiOut, int wMsg, int dwInstance, int dwParam1, int dwParam2);
    #endregion

    #region Private Constants ... for native Midi API!
    /// <summary>
    /// Each unlocked note waits 1000 / tempo ms, so 4 gives about 250 ms per beat. PlayNotes
    /// replaces 0 with 1 before any wait.
    /// </summary>
    public int tempo = 4;
    /// <summary>
    /// Added to the status byte as its low nibble, so 1 turns control change 0xB0 into 0xB1.
    /// </summary>
    private int NOTE_CHANNEL = 1;
    /// <summary>
    /// SetVelocity keeps this in 0..127, and every NoteOn that PlayNotes sends uses it.
    /// </summary>
    private int CURRENT_VELOCITY = 127;
    /// <summary>
    /// With the default of 1, the masking in PlayNotes gives bankMsb 0 and bankLsb 1.
    /// </summary>
    private int CURRENT_BANK = 1;
    public byte[] scratchBuffer = new Byte[5];
    public bool isEnabled;
    public int instrumentIndex;

    /// <summary>
    /// -1 means no note has been started yet. PlayNotes stores every note it starts here and sends
    /// a NoteOff for it at the start of the next run; SilenceLastNote also reads it.
    /// </summary>
    private int lastNote = -1;
    /// <summary>
    /// Holds the unmanaged copy of a SysEx message from SendLongMsg until the callback frees it.
    /// </summary>
    private NativeBuffer nativeBuffer = new NativeBuffer();
    private int sizeMIDIHEADER = System.Runtime.InteropServices.Marshal.SizeOf(typeof(MidiHeaderData));
    /// <summary>
    /// Serializes playback, sends, Close and the driver callback. Monitor is re-entrant, so methods
    /// that already hold it can call SendMessage.
    /// </summary>
    private object m_lock = new object();
    /// <summary>
    /// Kept in a field so the delegate stays reachable for as long as native code may call it
    /// through the pointer made from it.
    /// </summary>
    private MidiCallback midiCallback;

    #endregion
    #region Constructor
    static MidiOutDevice()
    {
        // The list is static and filled once, however many MidiOutDevice instances are made.
        instruments.Add(new NamedValue(StringTable.pw(-515984721), 1));
        instruments.Add(new NamedValue(StringTable.pw(-515984748), 2));
        instruments.Add(new NamedValue(StringTable.pw(-515984656), 3));
        instruments.Add(new NamedValue(StringTable.pw(-515984675), 4));
        instruments.Add(new NamedValue(StringTable.pw(-515984698), 5));
        instruments.Add(new NamedValue(StringTable.pw(-515985109), 6));
        instruments.Add(new NamedValue(StringTable.pw(-515985122), 7));
        instruments.Add(new NamedValue(StringTable.pw(-515985140), 8));
        instruments.Add(new NamedValue(StringTable.pw(-515985027), 9));
        instruments.Add(new NamedValue(StringTable.pw(-515985041), 10));
        instruments.Add(new NamedValue(StringTable.pw(-515985060), 11));
        instruments.Add(new NamedValue(StringTable.pw(-515985076), 12));
        instruments.Add(new NamedValue(StringTable.pw(-515984973), 13));
        instruments.Add(new NamedValue(StringTable.pw(-515984979), 14));
        instruments.Add(new NamedValue(StringTable.pw(-515984995), 15));
        instruments.Add(new NamedValue(StringTable.pw(-515985023), 16));
        instruments.Add(new NamedValue(StringTable.pw(-515984910), 17));
        instruments.Add(new NamedValue(StringTable.pw(-515984922), 18));
        instruments.Add(new NamedValue(StringTable.pw(-515984945), 19));
        instruments.Add(new NamedValue(StringTable.pw(-515985346), 20));
        instruments.Add(new NamedValue(StringTable.pw(-515985373), 21));
        instruments.Add(new NamedValue(StringTable.pw(-515985390), 22));
        instruments.Add(new NamedValue(StringTable.pw(-515985406), 23));
        instruments.Add(new NamedValue(StringTable.pw(-515985294), 24));
        instruments.Add(new NamedValue(StringTable.pw(-515985308), 25));
        instruments.Add(new NamedValue(StringTable.pw(-515985344), 26));
        instruments.Add(new NamedValue(StringTable.pw(-515985236), 27));
        instruments.Add(new NamedValue(StringTable.pw(-515985271), 28));
        instruments.Add(new NamedValue(StringTable.pw(-515985163), 29));
        instruments.Add(new NamedValue(StringTable.pw(-515985199), 30));
        instruments.Add(new NamedValue(StringTable.pw(-515983559), 31));
        instruments.Add(new NamedValue(StringTable.pw(-515983583), 32));
        instruments.Add(new NamedValue(StringTable.pw(-515983606), 33));
        instruments.Add(new NamedValue(StringTable.pw(-515983490), 34));
        instruments.Add(new NamedValue(StringTable.pw(-515983527), 35));
        instruments.Add(new NamedValue(StringTable.pw(-515983547), 36));
        instruments.Add(new NamedValue(StringTable.pw(-515983447), 37));
        instruments.Add(new NamedValue(StringTable.pw(-515983457), 38));
        instruments.Add(new NamedValue(StringTable.pw(-515983475), 39));
        instruments.Add(new NamedValue(StringTable.pw(-515983374), 40));
        instruments.Add(new NamedValue(StringTable.pw(-515974659), 41));
        instruments.Add(new NamedValue(StringTable.pw(-515983385), 42));
        instruments.Add(new NamedValue(StringTable.pw(-515983405), 43));
        instruments.Add(new NamedValue(StringTable.pw(-515983409), 44));
        instruments.Add(new NamedValue(StringTable.pw(-515983810), 45));
        instruments.Add(new NamedValue(StringTable.pw(-515983840), 46));
        instruments.Add(new NamedValue(StringTable.pw(-515983864), 47));
        instruments.Add(new NamedValue(StringTable.pw(-515983758), 48));
        // The second value runs from 1 to 48 and then jumps (57–59, 65–69, 72–74, 105–108, 112),
        // so a list index does not equal the value.
        instruments.Add(new NamedValue(StringTable.pw(-515983764), 57));
        instruments.Add(new NamedValue(StringTable.pw(-515983778), 58));
        instruments.Add(new NamedValue(StringTable.pw(-515983793), 59));
        instruments.Add(new NamedValue(StringTable.pw(-515983804), 65));
        instruments.Add(new NamedValue(StringTable.pw(-515983702), 66));
        instruments.Add(new NamedValue(StringTable.pw(-515983717), 67));
        instruments.Add(new NamedValue(StringTable.pw(-515983733), 68));
        instruments.Add(new NamedValue(StringTable.pw(-515983624), 69));
        instruments.Add(new NamedValue(StringTable.pw(-515983627), 72));
        instruments.Add(new NamedValue(StringTable.pw(-515983642), 73));
        instruments.Add(new NamedValue(StringTable.pw(-515983664), 74));
        instruments.Add(new NamedValue(StringTable.pw(-515983668), 105));
        instruments.Add(new NamedValue(StringTable.pw(-515984072), 106));
        instruments.Add(new NamedValue(StringTable.pw(-515984076), 107));
        instruments.Add(new NamedValue(StringTable.pw(-515984091), 108));
        instruments.Add(new NamedValue(StringTable.pw(-515984110), 112));
    }
    /// <summary>
    /// Static field initializers run before the static constructor body, so this list exists when
    /// the Add calls above run, even though it is declared after them.
    /// </summary>
    public static List<NamedValue> instruments = new List<NamedValue>();
    #endregion

    #region Native Midi API
    /// <summary>
    /// The value is stored without a range check. PlayNotes sends it in a ProgramChange, and the
    /// file builders write it cast to byte.
    /// </summary>
    public void SetProgram(int program)
    {
        CURRENT_PROGRAM = program;
    }
    public int GetProgram()
    {
        return CURRENT_PROGRAM;
    }

    /// <summary>
    /// Sleeps in 1 ms steps until at least milliseconds of TickCount have passed. j never
    /// changes, so for milliseconds of zero or more only the elapsed-time check ends the loop. A
    /// negative value returns after a single sleep.
    /// </summary>
    private void WaitRemainder(int milliseconds)
    {
        // The elapsed time is taken as an int difference of TickCount, which still gives the right
        // count when TickCount wraps.
        int start = System.Environment.TickCount;
        int j = 0;
        do
        {
            // Sleep(1) can last longer than 1 ms, so the wait ends at the first check that is past
            // the target and may overshoot it.
            System.Threading.Thread.Sleep(1);
            if (System.Environment.TickCount - start >= milliseconds)
                return;
        }
        while ((j * 5) <= milliseconds);
    }

    /// <summary>
    /// Playes an array of music notes joined together.
    /// </summary>
    public void PlayNotes(NoteRow m, int notelength)
    {
        int value;
        int bank;
        int currentNote;
        byte bankLsb, bankMsb;
        NoteSymbol thisNote;
        // The lock is held for the whole of playback, so SendMessage or Close calls from other
        // threads block until the row finishes or is cancelled.
        Monitor.Enter(m_lock);
        try
        {
            // Returning here skips isPlaying; the finally block still releases the lock.
            if (myMidiOut == -1)
                return;
            value = -1;
            isPlaying = true;
            // The stop flag is cleared at start, so a Cancel made before this call has no effect
            // on this run.
            bSTOP = false;

            // The program change goes out before any note so the notes use the selected program.
            ChannelMessage myMidiMessage = new ChannelMessage(Kind.ProgramChange, this.NOTE_CHANNEL, this.GetProgram());
            this.SendMessage(myMidiMessage);
            bank = CURRENT_BANK;
            // CURRENT_BANK is masked to 14 bits and split into two 7-bit halves. For example,
            // 0x2000 gives bankMsb 0x40 and bankLsb 0x00.
            bank &= 0x3fff;
            bankLsb = (byte)(bank & 0x7F);
            bankMsb = (byte)(bank >> 7);

            // These are control change messages on NOTE_CHANNEL. Controller 0 carries the
            // high 7 bits of CURRENT_BANK and controller 32 (the 0x2000 term) carries the low 7
            // bits. The shift by 16 puts the value in the second data byte.
            MidiOutShortMsg(myMidiOut, 0xb0 + NOTE_CHANNEL + (bankMsb << 16));
            MidiOutShortMsg(myMidiOut, 0xb0 + NOTE_CHANNEL + 0x2000 + (bankLsb << 16));

            // Turns off the note left sounding by the previous run, because the last note of a row
            // gets no NoteOff.
            if (lastNote != -1)
            {
                myMidiMessage = new ChannelMessage(Kind.NoteOff, this.NOTE_CHANNEL, lastNote, 0);
                this.SendMessage(myMidiMessage);
            }
            // Tempo is forced to at least 1 before any wait, so 1000 / tempo does not divide by
            // zero.
            if (this.tempo == 0)
                this.tempo = 1;
            for (currentNote = 0; currentNote < m.FieldCount(); currentNote++)
            {
                if (bSTOP) break;
                // Locked fields make no sound. Those at level 0 take one beat of silence; other
                // locked fields are skipped with no delay.
                if (m.GetField(currentNote).isLocked)
                {
                    if (m.GetField(currentNote).level == 0)
                    {
                        WaitRemainder(1000 / this.tempo);
                    }
                }
                else
                {
                    thisNote = m.GetField(currentNote);
                    // This overload takes the plain semitone plus 48 (semitone 2 gives 50) and
                    // does not apply footer accidentals or the octave selection, unlike the
                    // overload that calls getNoteValue.
                    value = (byte)(thisNote.GetSemitone() + 48);
                    lastNote = value;

                    myMidiMessage = new ChannelMessage(Kind.NoteOn, this.NOTE_CHANNEL, value, CURRENT_VELOCITY);
                    this.SendMessage(myMidiMessage);
                    // notelength adds to the beat: with tempo 4 and notelength 50, the note holds
                    // for about 300 ms, and a field with tag > 0 adds another 250 ms.
                    WaitRemainder(1000 / this.tempo + notelength);
                    if (m.GetField(currentNote).tag > 0)
                    {
                        WaitRemainder(1000 / this.tempo);
                    }

                    // Every note but the last is turned off here. The last keeps sounding until
                    // the next PlayNotes or SilenceLastNote.
                    if ((currentNote < m.FieldCount() - 1))
                    {
                        myMidiMessage = new ChannelMessage(Kind.NoteOff, this.NOTE_CHANNEL, value, 0);
                        this.SendMessage(myMidiMessage);
                    }
                }
            }
            // Also reached when Cancel breaks the loop, so IsSending goes false in both cases.
            isPlaying = false;
        }
        finally
        {
            Monitor.Exit(m_lock);
        }
    }
    /// <summary>
    /// Playes an array of music notes joined together.
    /// </summary>
    public void PlayNotes(NoteRow m)
    {
        int bank;
        int currentNote;
        byte bankLsb, bankMsb;
        Monitor.Enter(m_lock);
        try
        {
            if (myMidiOut == -1)
                return;
            int value = -1;
            isPlaying = true;
            bSTOP = false;

            ChannelMessage myMidiMessage = new ChannelMessage(Kind.ProgramChange, this.NOTE_CHANNEL, this.GetProgram());

            this.SendMessage(myMidiMessage);

            bank = CURRENT_BANK;
            bank &= 0x3fff;
            bankLsb = (byte)(bank & 0x7F);
            bankMsb = (byte)(bank >> 7);

            MidiOutShortMsg(myMidiOut, 0xb0 + NOTE_CHANNEL + (bankMsb << 16));
            MidiOutShortMsg(myMidiOut, 0xb0 + NOTE_CHANNEL + 0x2000 + (bankLsb << 16));

            if (lastNote != -1)
            {
                myMidiMessage = new ChannelMessage(Kind.NoteOff, this.NOTE_CHANNEL, lastNote, 0);
                this.SendMessage(myMidiMessage);
            }
            if (this.tempo == 0)
                this.tempo = 1;
            for (currentNote = 0; currentNote < m.FieldCount(); currentNote++)
            {
                if (bSTOP) break;
                if (m.GetField(currentNote).isLocked)
                {
                    if (m.GetField(currentNote).level == 0)
                    {
                        WaitRemainder(1000 / this.tempo);
                    }
                }
                else
                {
                    // Pitch comes from getNoteValue, which applies accidentals and the octave
                    // selection. Each note holds for one beat, with no extra length.
                    value = (byte)getNoteValue(m, currentNote);
                    lastNote = value;
                    myMidiMessage = new ChannelMessage(Kind.NoteOn, this.NOTE_CHANNEL, value, CURRENT_VELOCITY);
                    this.SendMessage(myMidiMessage);
                    WaitRemainder(1000 / this.tempo);
                    if (m.GetField(currentNote).tag > 0)
                    {
                        WaitRemainder(1000 / this.tempo);
                    }
                    if ((currentNote < m.FieldCount() - 1))
                    {
                        myMidiMessage = new ChannelMessage(Kind.NoteOff, this.NOTE_CHANNEL, value, 0);
                        this.SendMessage(myMidiMessage);
                    }
                }
            }
            isPlaying = false;
        }
        finally
        {
            Monitor.Exit(m_lock);
        }

    }
    /// <summary>
    /// lastNote is not reset, so a later PlayNotes sends another NoteOff for the same note. The
    /// send goes through SendMessage, which throws on a nonzero result.
    /// </summary>
    public void SilenceLastNote()
    {
        if (lastNote != -1)
        {
            ChannelMessage myMidiMessage = new ChannelMessage(Kind.NoteOff, NOTE_CHANNEL, lastNote, 0);
            this.SendMessage(myMidiMessage);
        }
    }
    /// <summary>
    /// opens midioutdevice *for* out
    /// </summary>
    public void Open()
    {
        // Each Open makes a new delegate and clears lastNote, so no NoteOff is sent for a note
        // from an earlier session.
        midiCallback = new MidiCallback(this.DevMidiOut);
        lastNote = -1;
        // Opens device 0. On failure, the exception message is the numeric result code.
        int retval = MidiOutOpen(ref myMidiOut, 0, midiCallback, 0, 0x00030000);
        if (retval != MMSYSERR_NOERROR)
            throw new Exception(retval.ToString());
    }

    public void Close()
    {
        Monitor.Enter(m_lock);
        try
        {
            if (myMidiOut != -1)
            {
                int retval = MidiOutClose(myMidiOut);
                // The handle is cleared before the result is checked, so even a failed close
                // leaves the object marked closed.
                myMidiOut = -1;
                if (retval != MMSYSERR_NOERROR)
                    throw new Exception();
            }
        }
        finally
        {
            Monitor.Exit(m_lock);
        }
    }
    /// <summary>
    /// myMidiOut is not checked here, so a closed device is reported only through the native
    /// result. A nonzero result is thrown with its code as the message.
    /// </summary>
    public void SendMessage(ChannelMessage myMidiMessage)
    {
        int retval;
        Monitor.Enter(m_lock);
        try
        {
            retval = MidiOutShortMsg(myMidiOut, myMidiMessage.GetPackedValue());
            if (retval != MMSYSERR_NOERROR)
                throw new Exception(retval.ToString());
        }
        finally
        {
            Monitor.Exit(m_lock);
        }
    }
    private void SendLongMsg(byte[] msg, int length)
    {
    }
    /// <summary>
    /// The buffer must be prepared before midiOutLongMsg can use it. Each failure path undoes only
    /// the steps already done: a failed prepare releases the buffer, and a failed send unprepares
    /// and then releases it. On success, the buffer stays for DevMidiOut to free.
    /// </summary>
    private void SendLongMsg(SysExMessage message)
    {
        int retval;
        Monitor.Enter(m_lock);
        try
        {
            nativeBuffer.ReadFrom(message);
            nativeBuffer.Allocate();

            retval = MidiOutPrepareHeader(myMidiOut, nativeBuffer.GetNativePointer(), sizeMIDIHEADER);

            if (retval != MMSYSERR_NOERROR)
            {
                nativeBuffer.Release();
                throw new Exception();
            }
            retval = MidiOutLongMsg(myMidiOut, nativeBuffer.GetNativePointer(), sizeMIDIHEADER);

            if (retval != MMSYSERR_NOERROR)
            {
                MidiOutUnprepareHeader(myMidiOut, nativeBuffer.GetNativePointer(), sizeMIDIHEADER);
                nativeBuffer.Release();
                throw new Exception();
            }

        }
        finally
        {
            Monitor.Exit(m_lock);
        }
    }

    /// <summary>
    /// Called by the driver with the opened handle. Message 969 is treated as carrying a header
    /// pointer in dwParam1, which is unprepared and freed from nativeBuffer. Messages 967 and 968
    /// and any others are ignored.
    /// </summary>
    private void DevMidiOut(int hMidiOut, int wMsg, int dwInstance, int dwParam1, int dwParam2)
    {
        IntPtr h;
        Monitor.Enter(m_lock);
        try
        {
            if (wMsg == 967 || wMsg == 968)
            {
            }
            else if (wMsg == 969)
            {
                h = new IntPtr(dwParam1);
                MidiOutUnprepareHeader(hMidiOut, h, sizeMIDIHEADER);
                nativeBuffer.Free(h);
            }
        }
        finally
        {
            Monitor.Exit(m_lock);
        }
    }
    #endregion

    #region Private Dll Import declarations
    //hMidiOut [in  ] Handle to an open MIDI output device.
    //wMsg [in  ] Callback message. 
    //dwInstance [in  ] Application-defined instance
    //dwParam1 [out ] MIDI data. 
    //dwParam2 [out ] Unused. 
    #endregion

    #region Midi file building
    private byte[] getMidiHead()
    {
        // Builds a 14-byte MThd chunk with data length 6, format 0, one track and a division of
        // 1*256 + 224 = 480 ticks per quarter note.
        byte[] bMsg = new Byte[14];
        bMsg[0] = (byte)TagM;
        bMsg[1] = (byte)TagT;
        bMsg[2] = (byte)TagH;
        bMsg[3] = (byte)TagD;
        //Header data size
        bMsg[4] = 0;
        bMsg[5] = 0;
        bMsg[6] = 0;
        bMsg[7] = 6;
        bMsg[8] = 0; //Midi format type
        bMsg[9] = 0;
        bMsg[10] = 0; //No. of tracks
        bMsg[11] = 1;

        bMsg[12] = 1; //Ticks per Quarter Note
        bMsg[13] = (byte)224;
        return bMsg;
    }

    /// <summary>
    /// Writes only the track chunk; getMidiHead builds the matching header.
    /// </summary>
    public byte[] BuildMidiFile(NoteSymbol[] track, long microsecondsPerQuarter)
    {
        return this.BuildMidiFile(null, track, microsecondsPerQuarter);
    }
    public byte[] BuildMidiFile(NoteRow m, long microsecondsPerQuarter)
    {
        return this.BuildMidiFile(m, null, microsecondsPerQuarter);
    }
    /// <summary>
    /// Builds a single track chunk, with no file header, from either m or track. m is used when
    /// both are given. With both null, no notes are written. The buffer holds 113 bytes of fixed
    /// data plus 9 per note.
    /// </summary>
    public byte[] BuildMidiFile(NoteRow m, NoteSymbol[] track, long microsecondsPerQuarter)
    {
        // Each note takes exactly 9 bytes: a 1-byte zero delta, a 3-byte note on, a 2-byte length
        // and a 3-byte note off. For 3 notes, the buffer is 113 + 27 = 140 bytes.
        byte[] bMsg = new Byte[113 + 9 * (m != null ? m.FieldCount() : track != null ? track.Length : 0)];
        bMsg[0] = (byte)TagM;
        bMsg[1] = (byte)TagT;
        bMsg[2] = (byte)TagR;
        bMsg[3] = (byte)TagK;
        // This length is provisional and is overwritten once the real chunk size is known.
        long tmLength = 59;
        byte[] temp = ToUInt32Bytes(tmLength);
        for (int ij = 0; ij < temp.Length; ij += 1) bMsg[4 + ij] = temp[ij];

        // Delta-0 meta events follow: an SMPTE offset (FF 54) of all zeros, a time signature (FF
        // 58) of 4/4 with 24 clocks per click and 8 thirty-seconds per quarter, and a key
        // signature (FF 59) of 0 and 0.
        bMsg[8] = 0;
        bMsg[9] = 255;
        bMsg[10] = 84;
        bMsg[11] = 5;
        bMsg[12] = 0;
        bMsg[13] = 0;
        bMsg[14] = 0;
        bMsg[15] = 0;
        bMsg[16] = 0;
        bMsg[17] = 0;
        bMsg[18] = 255;
        bMsg[19] = 88;
        bMsg[20] = 4;
        bMsg[21] = 4;
        bMsg[22] = 2;
        bMsg[23] = 24;
        bMsg[24] = 8;
        bMsg[25] = 0;
        bMsg[26] = 255;
        bMsg[27] = 89;
        bMsg[28] = 2;
        bMsg[29] = 0;
        bMsg[30] = 0;
        bMsg[31] = 0;
        // Tempo meta event (FF 51): microseconds per quarter note, stored in 3 big-endian bytes.
        // For example, 500000 becomes 07 A1 20. Values of 2^24 or more lose their high bits.
        bMsg[32] = 255;
        bMsg[33] = (byte)0x51;
        bMsg[34] = 3;
        temp = ToUInt24Bytes(microsecondsPerQuarter);
        for (int ij = 0; ij < temp.Length; ij += 1) bMsg[35 + ij] = temp[ij];

        // Writes sixteen delta-0 program changes at bytes 38–85, with status 0xC0 through 0xCF,
        // each set to the current program.
        int i = 0xC0;
        //For First 16 instruments one is allocated per channel
        for (int j = 0; j <= 15; j++)
        {
            bMsg[38 + (j * 3)] = 0;
            bMsg[39 + (j * 3)] = (byte)i;
            bMsg[40 + (j * 3)] = (byte)this.GetProgram();
            i = i + 1;
        }

        // Sets controller 7 to 0x7F on channel status 0xB0. Then, at delta 0, a note on for note
        // 0x4E with velocity 0 is followed by its note off 0x81 0x6E = 238 ticks later.
        bMsg[86] = 0;
        bMsg[87] = 0xb0;
        bMsg[88] = 7;
        bMsg[89] = 0x7f;
        bMsg[90] = 0;
        bMsg[91] = 0x9a;
        bMsg[92] = 0x4e;
        bMsg[93] = 0;
        bMsg[94] = 0x81;
        bMsg[95] = 0x6e;
        bMsg[96] = 0x8a;
        bMsg[97] = 0x4e;
        bMsg[98] = 0x40;

        int trk = 0;
        int trackCount = 0;
        if (m != null) trackCount = m.FieldCount();
        else if (track != null) trackCount = track.Length;
        int pt = 0;
        // The initial 5 is overwritten with 0 on the first pass; each note starts with a zero
        // delta after the previous note off.
        int noteLen = 5;
        for (trk = 0; trk < trackCount; trk++)
        {
            noteLen = 0;
            temp = EncodeVariableLength(noteLen);
            for (int iji = 0; iji < temp.Length; iji++) bMsg[99 + pt + iji] = temp[iji];
            pt = pt + temp.Length;
            // Note on and note off use status 0x9A and 0x8A, the same channel, for every note. The
            // velocity is 0x65 = 101.
            bMsg[99 + pt] = 0x9a; //note on, note number, velocity
            NoteSymbol thisNote = null;
            byte thisNoteVal = 0;

            if (m != null)
            {
                thisNote = m.GetField(trk);

                thisNoteVal = (byte)getNoteValue(m, trk);
            }
            else if (track != null)
            {
                thisNote = track[trk];
                // Without a row, the pitch is the plain semitone plus 48, with no accidental or
                // octave handling.
                thisNoteVal = (byte)(track[trk].GetSemitone() + 48);
            }

            bMsg[100 + pt] = thisNoteVal;
            bMsg[101 + pt] = 0x65; //vel
            // The note length in ticks is the delta before the note off: 911 (encoded 0x87 0x0F)
            // or, when tag > 0, 1822 (0x8E 0x1E). Both take two bytes, which keeps the 9-byte
            // step.
            if (thisNote.tag > 0)
                noteLen = 1822;
            else noteLen = 911;
            temp = EncodeVariableLength(noteLen);// can be two bytes long 

            for (int ijj = 0; ijj < temp.Length; ijj++) bMsg[102 + pt + ijj] = temp[ijj];
            pt = pt + temp.Length;
            bMsg[102 + pt] = 0x8a; //note off 
            bMsg[103 + pt] = thisNoteVal;
            bMsg[104 + pt] = 0x00;
            // Adds 6 for the three note-on data bytes after the status and the three note-off
            // bytes. Together with the two delta encodings, this advances pt by 9.
            pt = pt + 6;
        }

        // The trailer comes after a delta of 0x83 0x64 = 484 ticks: a note on for note 0x55 with
        // velocity 0, then after 0x81 0x5E = 222 ticks its note off with velocity 0x40.
        bMsg[99 + pt] = 0x83;
        bMsg[100 + pt] = 0x64;
        bMsg[101 + pt] = 0x9a;
        bMsg[102 + pt] = 0x55;
        bMsg[103 + pt] = 0;
        bMsg[104 + pt] = 0x81;
        bMsg[105 + pt] = 0x5e; //Delta time, note off command
        bMsg[106 + pt] = 0x8a;
        bMsg[107 + pt] = 0x55;
        bMsg[108 + pt] = 0x40;

        //End of track
        bMsg[109 + pt] = 2;
        bMsg[110 + pt] = 255;
        bMsg[111 + pt] = 47;
        bMsg[112 + pt] = 0;
        // For two untagged notes, pt is 18, so the chunk is 131 bytes and the stored length is
        // 123.
        int fileLength = 113 + pt;
        byte[] result = new Byte[fileLength];
        for (int i2 = 0; i2 < fileLength; i2++)
            result[i2] = bMsg[i2];
        // The chunk length excludes its own 4-byte tag and 4-byte length field.
        tmLength = fileLength - 8; byte[] lengthBytes = ToUInt32Bytes(tmLength);
        for (int ij = 0; ij < lengthBytes.Length; ij += 1) result[4 + ij] = lengthBytes[ij];
        return result;
    }





    /// <summary>
    /// Builds an MThd chunk for format 1 with two tracks and 480 ticks per quarter; its layout fits
    /// the output of BuildTwoTrackMidiFile.
    /// </summary>
    private byte[] getMidiHeadSingle()
    {
        byte[] bMsg = new Byte[14];
        bMsg[0] = (byte)TagM;
        bMsg[1] = (byte)TagT;
        bMsg[2] = (byte)TagH;
        bMsg[3] = (byte)TagD;
        //Header data size
        bMsg[4] = 0;
        bMsg[5] = 0;
        bMsg[6] = 0;
        bMsg[7] = 6;
        bMsg[8] = 0; //Midi format type
        bMsg[9] = 1;
        bMsg[10] = 0; //No. of tracks
        bMsg[11] = 2;

        bMsg[12] = 1; //Ticks per Quarter Note
        bMsg[13] = (byte)224;
        return bMsg;
    }

    /// <summary>
    /// Builds two MTrk chunks back to back. The first holds a track name, the tempo, a 5/4 time
    /// signature and end-of-track. The second holds the name, the setup events and the notes. The
    /// first chunk's length of 34 covers bytes 8–41 exactly, so only the second length is patched.
    /// </summary>
    private byte[] BuildTwoTrackMidiFile(NoteRow m, long microsecondsPerQuarter)
    {
        byte[] bMsg = new Byte[148 + 9 * m.FieldCount()];
        bMsg[0] = (byte)TagM;
        bMsg[1] = (byte)TagT;
        bMsg[2] = (byte)TagR;
        bMsg[3] = (byte)TagK;
        long tmLength = 34;
        byte[] temp = ToUInt32Bytes(tmLength);
        for (int ij = 0; ij < temp.Length; ij += 1) bMsg[4 + ij] = temp[ij];

        bMsg[8] = 0;
        bMsg[9] = 255;
        bMsg[10] = 3; //Track Name 
        bMsg[11] = 11;
        bMsg[12] = 0x72; //r
        bMsg[13] = 0x65; //e
        bMsg[14] = 0x61; //a
        bMsg[15] = 0x5F;//_
        bMsg[16] = 0x5F;//_
        bMsg[17] = 0x5F;//_
        bMsg[18] = 0x5F;//_
        bMsg[19] = 0x6D;//m
        bMsg[20] = 0x69;//i
        bMsg[21] = 0x65;//e
        bMsg[22] = 0x69;//i
        bMsg[23] = 0;
        bMsg[24] = 255;
        bMsg[25] = 81;
        bMsg[26] = 3;
        temp = ToUInt24Bytes(microsecondsPerQuarter);
        for (int ij = 0; ij < temp.Length; ij += 1) bMsg[27 + ij] = temp[ij];


        bMsg[30] = 0;
        bMsg[31] = 255; //For the First track
        bMsg[32] = 0x58;
        bMsg[33] = 4;
        bMsg[34] = 5;
        bMsg[35] = 2;
        bMsg[36] = 24;
        bMsg[37] = 8;
        bMsg[38] = 0;
        bMsg[39] = 255; //End of Track
        bMsg[40] = 0x2F;
        bMsg[41] = 0;

        bMsg[42] = (byte)TagM; //start of the second track
        bMsg[43] = (byte)TagT;
        bMsg[44] = (byte)TagR;
        bMsg[45] = (byte)TagK;
        // 100 is a placeholder for the second track's length. It is replaced at the end with
        // fileLength - 50, the data after that track's 8-byte tag and length.
        tmLength = 100;
        temp = ToUInt32Bytes(tmLength);
        for (int ij = 0; ij < temp.Length; ij += 1) bMsg[46 + ij] = temp[ij];
        bMsg[50] = 0;
        bMsg[51] = 255; //For the Second track
        bMsg[52] = 3;
        bMsg[53] = 4;
        bMsg[54] = 0x6D;//m
        bMsg[55] = 0x69;//i
        bMsg[56] = 0x65;//e
        bMsg[57] = 0x69;//i
        bMsg[58] = 0;
        bMsg[59] = 255;
        bMsg[60] = 0x54;
        bMsg[61] = 5;
        bMsg[62] = 0;
        bMsg[63] = 0;
        bMsg[64] = 0;
        bMsg[65] = 0;
        bMsg[66] = 0;
        bMsg[67] = 0;
        bMsg[68] = 255;
        bMsg[69] = 89;
        bMsg[70] = 2;
        bMsg[71] = 0;
        bMsg[72] = 0;
        // The loop writes sixteen program changes with program 0 at bytes 73–120. The lines after
        // it overwrite each program byte at 75 + 3k.
        int i = 0xC0;
        //For First 16 instruments one is allocated per channel
        for (int j = 0; j <= 15; j++)
        {
            bMsg[73 + (j * 3)] = 0;
            bMsg[74 + (j * 3)] = (byte)i;
            bMsg[75 + (j * 3)] = 0;
            i = i + 1;
        }

        bMsg[75] = 0;
        bMsg[75 + 3] = 0x20;
        bMsg[75 + 6] = 0x47;
        bMsg[75 + 9] = 0x49;
        bMsg[75 + 12] = 0x10;
        bMsg[75 + 15] = 0x1A;
        bMsg[75 + 18] = 0x42;
        bMsg[75 + 21] = 0x30;
        bMsg[75 + 24] = 0x39;
        bMsg[75 + 27] = 0;
        // Offset 75 + 30 is the program byte for status 0xCA, the channel the notes below use
        // (0x9A), so only that channel gets the current program.
        bMsg[75 + 30] = (byte)this.GetProgram();
        bMsg[75 + 33] = 0x3c;
        bMsg[75 + 36] = 0x44;
        bMsg[75 + 39] = 0x34;
        bMsg[75 + 42] = 0x28;
        bMsg[75 + 45] = 0x38;

        // This matches the setup and trailer of BuildMidiFile, shifted so the notes start at byte
        // 134 instead of 99.
        bMsg[121] = 0;
        bMsg[122] = 0xb0;
        bMsg[123] = 7;
        bMsg[124] = 0x7f;
        bMsg[125] = 0;
        bMsg[126] = 0x9a;
        bMsg[127] = 0x4e;
        bMsg[128] = 0;
        bMsg[129] = 0x81;
        bMsg[130] = 0x6e;
        bMsg[131] = 0x8a;
        bMsg[132] = 0x4e;
        bMsg[133] = 0x40;

        int trk = 0;
        int noteL = 0;
        int pt = 0;
        // The per-note layout matches BuildMidiFile: 9 bytes per note after 148 bytes of fixed
        // data.
        for (trk = 0; trk < m.FieldCount(); trk++)
        {
            noteL = 0;
            temp = EncodeVariableLength(noteL);
            for (int iji = 0; iji < temp.Length; iji++) bMsg[134 + pt + iji] = temp[iji];
            pt = pt + temp.Length;
            bMsg[134 + pt] = 0x9a; //note on, note number, velocity
            byte noteVal = (byte)getNoteValue(m, trk);
            bMsg[135 + pt] = noteVal;
            bMsg[136 + pt] = 0x65;
            if (m.GetField(trk).tag > 0)
                noteL = 1822;
            else noteL = 911;
            temp = EncodeVariableLength(noteL);
            for (int iji = 0; iji < temp.Length; iji++) bMsg[137 + pt + iji] = temp[iji];
            pt = pt + temp.Length;
            bMsg[137 + pt] = 0x8a;
            bMsg[138 + pt] = noteVal;
            bMsg[139 + pt] = 0x00;
            pt = pt + 6;
        }


        bMsg[134 + pt] = 0x83;
        bMsg[135 + pt] = 0x64;
        bMsg[136 + pt] = 0x9a;
        bMsg[137 + pt] = 0x55;
        bMsg[138 + pt] = 0;
        bMsg[139 + pt] = 0x81;
        bMsg[140 + pt] = 0x5e; //Delta time, note off command
        bMsg[141 + pt] = 0x8a;
        bMsg[142 + pt] = 0x55;
        bMsg[143 + pt] = 0x40;


        bMsg[144 + pt] = 2; //End of track
        bMsg[145 + pt] = 255;
        bMsg[146 + pt] = 0x2F;
        bMsg[147 + pt] = 0;
        // For two notes, pt is 18, so the output is 166 bytes and the second track's length is
        // 116.
        int fileLength = 148 + pt;
        byte[] result = new Byte[fileLength];
        for (int i2 = 0; i2 < fileLength; i2++)
            result[i2] = bMsg[i2];
        tmLength = fileLength - 50; byte[] lengthBytes = ToUInt32Bytes(tmLength);
        for (int ij = 0; ij < lengthBytes.Length; ij += 1)
            result[46 + ij] = lengthBytes[ij];
        // Writes the output size to the console after a prefix taken from StringTable.
        Console.WriteLine(StringTable.pw(-515984115) + result.Length);
        return result;
    }

    /// <summary>
    /// Returns the midi note number of a note, adjusted for the group's accidentals and the octave selection.
    /// </summary>
    private static int getNoteValue(NoteRow themusic, int this_note)
    {
        // The base pitch is semitone + 48. At most one of the two adjustments below applies: the
        // footer adjustment needs GetAccidentalShift to return -5, and the direct shift needs any
        // other value.
        NoteSymbol thisNote = themusic.GetField(this_note);
        int notePitch = thisNote.GetSemitone() + 48;

        // Footer accidentals apply only when the row has footers and the note carries no
        // accidental of its own.
        if (themusic.FooterCount() > 0 && !thisNote.isNatural && !thisNote.IsSharp() && !thisNote.IsDoubleSharp() && !thisNote.IsFlat() && !thisNote.IsDoubleFlat())
        {
            int matchIndex = -1;
            for (int i = 0; i < themusic.FooterCount(); i++)
            {
                // Each footer's semitone is stepped one place back toward its unaltered pitch
                // before the pitch classes are compared. The first footer that matches wins. For
                // example, a sharp footer at semitone 6 becomes 5 and matches a note at semitone
                // 5, so the note's pitch goes from 53 to 54.
                int footerPitch = themusic.GetFooter(i).GetSemitone();
                if (themusic.GetFooter(i).IsSharp())
                    footerPitch--;
                else
                    footerPitch++;
                if (footerPitch % 12 == thisNote.GetSemitone() % 12)
                {
                    matchIndex = i;
                    break;
                }
            }
            if (matchIndex != -1 && NodeHelpers.GetAccidentalShift(themusic, this_note) == -5)
            {
                if (themusic.GetFooter(matchIndex).IsSharp())
                    notePitch++;
                else
                    notePitch--;
            }
        }

        if (!thisNote.isNatural && !thisNote.IsSharp() && !thisNote.IsDoubleSharp() && !thisNote.IsFlat() && !thisNote.IsDoubleFlat())
        {
            // Any shift other than -5 is added to the pitch as it stands.
            int shift = NodeHelpers.GetAccidentalShift(themusic, this_note);
            if (shift != -5)
                notePitch += shift;
        }

        // Octave selection 1 drops the result by one octave. Semitone 0 becomes 36 instead of 48.
        if (PlayerController.OctaveSelection == 1)
            notePitch -= 12;
        return notePitch;
    }
    #endregion

    #region Byte translation utility methods
    /// <summary>
    /// Encodes a MIDI variable-length quantity, 7 bits per byte, most significant byte first, with
    /// the high bit set on every byte but the last. For 911, buffer becomes 15 &lt;&lt; 8 | 0x80 |
    /// 7, and the output is 0x87 0x0F. Zero and negative input give a single byte.
    /// </summary>
    public static byte[] EncodeVariableLength(long num)
    {
        long buffer = num & 0x7F;
        byte count = 1;
        while ((num = num >> 7) > 0)
        {
            count++;
            buffer <<= 8;
            buffer |= 0x80;
            buffer += num & 0x7F;
        }

        byte[] bArray = new byte[count];
        count = 0;
        while (true)
        {
            // Bytes come out from the low end of buffer. The loop stops at the first byte without
            // 0x80, the least significant group placed in the lowest bits.
            bArray[count++] = (byte)(buffer & 0xFF);
            if ((buffer & 0x80) <= 0)
                break;
            buffer >>= 8;
        }

        return bArray;
    }

    /// <summary>
    /// Writes big-endian: 123 gives 00 00 00 7B. Bits above 32 are dropped.
    /// </summary>
    public static byte[] ToUInt32Bytes(long num)
    {
        byte[] bArray = new byte[4];
        for (int p = 0; p < 4; p++)
        {
            bArray[3 - p] = (byte)(num % 256);
            num /= 256;
        }

        return bArray;
    }

    /// <summary>
    /// Works like ToUInt32Bytes with three bytes, so bits above 24 are dropped.
    /// </summary>
    public static byte[] ToUInt24Bytes(long num)
    {
        byte[] bArray = new byte[3];
        for (int p = 0; p < 3; p++)
        {
            bArray[2 - p] = (byte)(num % 256);
            num /= 256;
        }

        return bArray;
    }

    #endregion

    #region Public Methods
    /// <summary>
    /// Only sets the flag, without taking the lock. The running loop sees it at the next note, so
    /// the current wait finishes and no NoteOff is sent for the note left sounding.
    /// </summary>
    public void Cancel()
    {
        bSTOP = true;
    }

    /// <summary>
    /// True from the start of a PlayNotes run until its note loop ends.
    /// </summary>
    public bool IsSending()
    {
        return isPlaying;
    }

    public int GetVelocity()
    {
        return CURRENT_VELOCITY;
    }

    /// <summary>
    /// Clamps the value: 200 gives 127 and -3 gives 0.
    /// </summary>
    public void SetVelocity(int value)
    {
        CURRENT_VELOCITY = value;
        if (CURRENT_VELOCITY > 127)
            CURRENT_VELOCITY = 127;
        else if (CURRENT_VELOCITY < 0)
            CURRENT_VELOCITY = 0;
    }
    #endregion

    #region private variables
    /// <summary>
    /// Kept as an int to match the int handle parameters of the winmm declarations above.
    /// </summary>
    int myMidiOut = -1;
    /// <summary>
    /// These bytes form the chunk tags: TagM, TagT, TagH and TagD make the header tag "MThd", and
    /// TagM, TagT, TagR and TagK the track tag "MTrk".
    /// </summary>
    const int TagM = 0x4D;
    const int TagR = 0x72;
    const int TagT = 0x54;
    const int TagH = 0x68;
    const int TagD = 0x64;
    const int TagK = 0x6B;
    /// <summary>
    /// winmm calls return 0 on success; every check here treats any other value as a failure.
    /// </summary>
    private const int MMSYSERR_NOERROR = 0;


    /// <summary>
    /// Defaults to 0 until SetProgram is called.
    /// </summary>
    private int CURRENT_PROGRAM;
    private bool isPlaying = false;
    private bool bSTOP = false;
    private bool disposed = false;
    #endregion

    #region implement IDisposable
    /// <summary>
    /// Close runs only on the first call. Dispose and the finalizer both end here, and the
    /// disposing flag does not change the steps.
    /// </summary>
    protected void ReleaseResources(bool disposing)
    {
        if (!this.disposed) this.Close();

        disposed = true;
    }

    public void Dispose()
    {
        this.ReleaseResources(true);
        // After an explicit Dispose, the finalizer no longer runs, so Close is not attempted from
        // the finalizer thread.
        GC.SuppressFinalize(this);
    }

    ~MidiOutDevice()
    {
        // Reached only when Dispose was not called, and closes the device if it is still open.
        this.ReleaseResources(false);
    }
    #endregion
}
