using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

public class MidiTests
{
    private static string[] LogOf(Action<MidiOutDevice> action)
    {
        // The device's calls are written to the file named by WINMM_LOG. The variable is cleared
        // and the file deleted even when the action throws.
        string path = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("WINMM_LOG", path);
        try
        {
            MidiOutDevice device = new MidiOutDevice();
            device.tempo = 20;
            action(device);
            return File.ReadAllLines(path);
        }
        finally
        {
            Environment.SetEnvironmentVariable("WINMM_LOG", null);
            File.Delete(path);
        }
    }

    [Fact]
    public void OpeningAndClosingAreLogged()
    {
        string[] log = LogOf(device => { device.Open(); device.Dispose(); });
        Assert.Equal(2, log.Length);
        Assert.StartsWith("midiOutOpen device=0 handle=", log[0]);
        Assert.StartsWith("midiOutClose handle=", log[1]);
        Assert.EndsWith("result=0", log[1]);
    }

    [Fact]
    public void RowPlaysTheInstrumentChosenThenEachNote()
    {
        string[] log = LogOf(device =>
        {
            device.Open();
            using (InstrumentPickerForm instruments = new InstrumentPickerForm(device))
            {
                instruments.Show();
                ((ListView)instruments.Controls.Find(StringTable.Get(-515975772), true)[0]).Items[40].Selected = true;
                ((Button)instruments.Controls.Find(StringTable.Get(-515965550), true)[0]).PerformClick();
            }
            device.PlayNotes(Notes.Row("c1", "c2", "c3"));
            device.SilenceLastNote();
            device.Close();
        });
        Assert.Contains("program-change channel=1 data1=41 data2=0", log[1]);
        string[] notes = Array.FindAll(log, line => line.Contains("note-"));
        // c1, c2 and c3 map to 60, 72 and 84, twelve semitones per octave digit. Each note is
        // switched off, with velocity 0, before the next one is switched on.
        Assert.Equal(new[] {
            "note-on channel=1 data1=60 data2=127", "note-off channel=1 data1=60 data2=0",
            "note-on channel=1 data1=72 data2=127", "note-off channel=1 data1=72 data2=0",
            "note-on channel=1 data1=84 data2=127", "note-off channel=1 data1=84 data2=0" },
            Array.ConvertAll(notes, line => line.Substring(line.IndexOf("note-"))));
    }

    [Fact]
    public void ClosedDeviceSendsNothing()
    {
        // A device that was never opened logs nothing at all, not even an open.
        string[] log = LogOf(device => device.PlayNotes(Notes.Row("c1")));
        Assert.Empty(log);
    }

    [Fact]
    public void SystemExclusiveStartIsKeptWholeAndContinuationDropsItsFirstByte()
    {
        // A message starting with 0xF0 is sent whole. A message starting with 0xF7 is a
        // continuation and loses that first byte.
        Assert.Equal(new byte[] { 0xF0, 0x41, 0x10, 0xF7 }, Prepared(new byte[] { 0xF0, 0x41, 0x10, 0xF7 }));
        Assert.Equal(new byte[] { 0x42, 0x12, 0xF7 }, Prepared(new byte[] { 0xF7, 0x42, 0x12, 0xF7 }));
    }

    [Fact]
    public void FileOfSixteenNotesHoldsEveryNoteAndItsChunkLength()
    {
        byte[] file = new MidiOutDevice().BuildMidiFile(Notes.Row(Enumerable.Repeat("c1", 16).ToArray()), 500000);
        // The file is 113 fixed bytes plus 9 per note, so 16 notes give 257 bytes. Bytes 4 to 7
        // hold the length less the first 8 bytes, and the file ends with the MIDI end-of-track
        // event.
        Assert.Equal(113 + 16 * 9, file.Length);
        Assert.Equal(MidiOutDevice.ToUInt32Bytes(file.Length - 8), file.Skip(4).Take(4).ToArray());
        Assert.Equal(new byte[] { 0xFF, 0x2F, 0 }, file.Skip(file.Length - 3).ToArray());
    }

    private static byte[] Prepared(byte[] message)
    {
        NativeBuffer buffer = new NativeBuffer();
        buffer.ReadFrom(new SysExMessage(message));
        buffer.Allocate();
        MidiOutDevice.MidiHeaderData header = (MidiOutDevice.MidiHeaderData)Marshal.PtrToStructure(buffer.GetNativePointer(), typeof(MidiOutDevice.MidiHeaderData));
        byte[] data = new byte[header.bufferLength];
        Marshal.Copy(header.dataPointer, data, 0, data.Length);
        buffer.Release();
        // A second release of the same buffer throws.
        Assert.Throws<InvalidOperationException>(() => buffer.Release());
        return data;
    }
}
