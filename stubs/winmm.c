/*
 * Stand-in for Windows' winmm.dll, which this machine lacks: the MIDI output calls that
 * MidiOutDevice makes.
 * It makes no sound: it hands out handles for device 0 (and the MIDI mapper, -1), refuses bad
 * handles and device ids with winmm's error numbers, calls the MIDI callback for open, close and
 * done where winmm would, and writes one line per call to a log: the file named by WINMM_LOG, else
 * winmm.log in the working directory. Built into libwinmm.so; Mono finds it through the dllmap in
 * Program.exe.config.
 */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_INVALPARAM 11
#define MIDIERR_UNPREPARED 64
#define MOM_OPEN 0x3C7
#define MOM_CLOSE 0x3C8
#define MOM_DONE 0x3C9
#define CALLBACK_TYPEMASK 0x00070000
#define CALLBACK_FUNCTION 0x00030000
#define MHDR_DONE 1
#define MHDR_PREPARED 2
#define MAX_HANDLES 16

typedef void (*midi_callback)(int handle, int message, int instance, int param1, int param2);

/* The header as MidiOutDevice.MidiHeaderData lays it out. */
typedef struct {
    unsigned char *data;
    int bufferLength;
    int bytesRecorded;
    int userData;
    int flags;
    void *next;
    int loopCount;
    int loopOffset;
    int reserved[4];
} midi_header;

typedef struct {
    int open;
    midi_callback callback;
    int instance;
} midi_port;

static midi_port ports[MAX_HANDLES + 1];

static void log_line(const char *format, ...)
{
    const char *path = getenv("WINMM_LOG");
    FILE *log = fopen(path && *path ? path : "winmm.log", "a");
    va_list args;
    if (!log)
        return;
    va_start(args, format);
    vfprintf(log, format, args);
    va_end(args);
    fputc('\n', log);
    fclose(log);
}

static midi_port *port_of(int handle)
{
    if (handle < 1 || handle > MAX_HANDLES || !ports[handle].open)
        return NULL;
    return &ports[handle];
}

static void notify(int handle, int message, int param1)
{
    midi_port *port = &ports[handle];
    if (port->callback)
        port->callback(handle, message, port->instance, param1, 0);
}

/* Opens a port on device 0 or the mapper (-1). */
int midiOutOpen(int *handle, int deviceId, midi_callback callback, int instance, int flags)
{
    int h, result = MMSYSERR_NOERROR;
    if (!handle)
        result = MMSYSERR_INVALPARAM;
    else if (deviceId != 0 && deviceId != -1)
        result = MMSYSERR_BADDEVICEID;
    for (h = 1; h <= MAX_HANDLES && ports[h].open; h++)
        ;
    if (result == MMSYSERR_NOERROR && h > MAX_HANDLES)
        result = MMSYSERR_INVALHANDLE;
    if (result != MMSYSERR_NOERROR) {
        log_line("midiOutOpen device=%d result=%d", deviceId, result);
        return result;
    }
    ports[h].open = 1;
    ports[h].callback = (flags & CALLBACK_TYPEMASK) == CALLBACK_FUNCTION ? callback : NULL;
    ports[h].instance = instance;
    log_line("midiOutOpen device=%d handle=%d result=0", deviceId, h);
    notify(h, MOM_OPEN, 0);
    *handle = h;
    return MMSYSERR_NOERROR;
}

int midiOutClose(int handle)
{
    if (!port_of(handle)) {
        log_line("midiOutClose handle=%d result=%d", handle, MMSYSERR_INVALHANDLE);
        return MMSYSERR_INVALHANDLE;
    }
    log_line("midiOutClose handle=%d result=0", handle);
    notify(handle, MOM_CLOSE, 0);
    ports[handle].open = 0;
    ports[handle].callback = NULL;
    return MMSYSERR_NOERROR;
}

int midiOutShortMsg(int handle, int message)
{
    static const char *kinds[] = { "note-off", "note-on", "key-pressure", "control-change",
                                   "program-change", "channel-pressure", "pitch-bend", "system" };
    int status = message & 0xFF;
    if (!port_of(handle)) {
        log_line("midiOutShortMsg handle=%d message=0x%06X result=%d", handle, message, MMSYSERR_INVALHANDLE);
        return MMSYSERR_INVALHANDLE;
    }
    log_line("midiOutShortMsg handle=%d status=0x%02X %s channel=%d data1=%d data2=%d", handle, status,
             status & 0x80 ? kinds[(status >> 4) & 7] : "running-status", status & 0x0F,
             (message >> 8) & 0xFF, (message >> 16) & 0xFF);
    return MMSYSERR_NOERROR;
}

int midiOutPrepareHeader(int handle, midi_header *header, int size)
{
    if (!port_of(handle)) {
        log_line("midiOutPrepareHeader handle=%d result=%d", handle, MMSYSERR_INVALHANDLE);
        return MMSYSERR_INVALHANDLE;
    }
    if (!header || size < (int)sizeof(midi_header) || !header->data) {
        log_line("midiOutPrepareHeader handle=%d result=%d", handle, MMSYSERR_INVALPARAM);
        return MMSYSERR_INVALPARAM;
    }
    header->flags = (header->flags | MHDR_PREPARED) & ~MHDR_DONE;
    log_line("midiOutPrepareHeader handle=%d length=%d result=0", handle, header->bufferLength);
    return MMSYSERR_NOERROR;
}

int midiOutUnprepareHeader(int handle, midi_header *header, int size)
{
    if (!port_of(handle)) {
        log_line("midiOutUnprepareHeader handle=%d result=%d", handle, MMSYSERR_INVALHANDLE);
        return MMSYSERR_INVALHANDLE;
    }
    if (!header || size < (int)sizeof(midi_header)) {
        log_line("midiOutUnprepareHeader handle=%d result=%d", handle, MMSYSERR_INVALPARAM);
        return MMSYSERR_INVALPARAM;
    }
    header->flags &= ~MHDR_PREPARED;
    log_line("midiOutUnprepareHeader handle=%d result=0", handle);
    return MMSYSERR_NOERROR;
}

int midiOutLongMsg(int handle, midi_header *header, int size)
{
    char hex[3 * 256 + 1];
    int i, shown;
    if (!port_of(handle)) {
        log_line("midiOutLongMsg handle=%d result=%d", handle, MMSYSERR_INVALHANDLE);
        return MMSYSERR_INVALHANDLE;
    }
    if (!header || size < (int)sizeof(midi_header)) {
        log_line("midiOutLongMsg handle=%d result=%d", handle, MMSYSERR_INVALPARAM);
        return MMSYSERR_INVALPARAM;
    }
    if (!(header->flags & MHDR_PREPARED)) {
        log_line("midiOutLongMsg handle=%d result=%d", handle, MIDIERR_UNPREPARED);
        return MIDIERR_UNPREPARED;
    }
    shown = header->bufferLength < 256 ? header->bufferLength : 256;
    hex[0] = '\0';
    for (i = 0; i < shown; i++)
        sprintf(hex + 3 * i, "%02X ", header->data[i]);
    if (shown > 0)
        hex[3 * shown - 1] = '\0';
    log_line("midiOutLongMsg handle=%d length=%d data=%s result=0", handle, header->bufferLength, hex);
    header->flags |= MHDR_DONE;
    notify(handle, MOM_DONE, (int)(long)header);
    return MMSYSERR_NOERROR;
}
