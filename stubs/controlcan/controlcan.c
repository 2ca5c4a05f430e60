/*
 * Stand-in for the USB-CAN adapter's native library (controlcan.dll), built as libcontrolcan.so
 * beside the program; the program's .config maps "controlcan.dll" and "ControlCAN.dll" to it.
 * No adapter is touched. VCI_OpenDevice loads the frames of the text file named by
 * CONTROLCAN_RECEIVE (one frame a line: hex id, then 8 hex bytes); VCI_Receive hands them out in
 * order, at most len a call, and starts again at the end, one pass per 50 ms like a radar's cycle.
 * VCI_Transmit appends each frame it is given, in the same format, to the file named by
 * CONTROLCAN_TRANSMIT. The other calls succeed.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#pragma pack(push, 1)
typedef struct {
    uint32_t ID, TimeStamp;
    uint8_t TimeFlag, SendType, RemoteFlag, ExternFlag, DataLen, Data[8], Reserved[3];
} VCI_CAN_OBJ;
#pragma pack(pop)
_Static_assert(sizeof(VCI_CAN_OBJ) == 24, "VCI_CAN_OBJ must match Can_Functionl.cs");

static VCI_CAN_OBJ *frames;
static uint32_t count, next;
static double passStart = -1;

static double Now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

uint32_t VCI_OpenDevice(uint32_t type, uint32_t index, uint32_t reserved)
{
    const char *path = getenv("CONTROLCAN_RECEIVE");
    FILE *f = path ? fopen(path, "r") : NULL;
    char line[256];
    unsigned id, b[8];
    count = next = 0;
    passStart = -1;
    while (f && fgets(line, sizeof line, f))
        if (sscanf(line, "%x %x %x %x %x %x %x %x %x", &id, &b[0], &b[1], &b[2], &b[3], &b[4], &b[5], &b[6], &b[7]) == 9) {
            VCI_CAN_OBJ *o;
            frames = realloc(frames, (count + 1) * sizeof *frames);
            o = memset(&frames[count++], 0, sizeof *frames);
            o->ID = id;
            o->ExternFlag = id > 0x7FF;
            o->DataLen = 8;
            for (int i = 0; i < 8; i++)
                o->Data[i] = (uint8_t)b[i];
        }
    if (f)
        fclose(f);
    return 1;
}

uint32_t VCI_CloseDevice(uint32_t type, uint32_t index) { return 1; }
uint32_t VCI_InitCAN(uint32_t type, uint32_t index, uint32_t can, void *config) { return 1; }
uint32_t VCI_StartCAN(uint32_t type, uint32_t index, uint32_t can) { return 1; }
uint32_t VCI_ClearBuffer(uint32_t type, uint32_t index, uint32_t can) { return 1; }

uint32_t VCI_Receive(uint32_t type, uint32_t index, uint32_t can, VCI_CAN_OBJ *out, uint32_t len, int32_t waitMs)
{
    uint32_t n = 0;
    if (count == 0)
        return 0;
    if (next == 0) {
        if (passStart >= 0 && Now() - passStart < 0.05)
            return 0;
        passStart = Now();
    }
    while (n < len && next < count)
        out[n++] = frames[next++];
    if (next == count)
        next = 0;
    return n;
}

uint32_t VCI_Transmit(uint32_t type, uint32_t index, uint32_t can, const VCI_CAN_OBJ *in, uint32_t len)
{
    const char *path = getenv("CONTROLCAN_TRANSMIT");
    FILE *f;
    if (!path)
        return len;
    if (!(f = fopen(path, "a")))
        return 0;
    for (uint32_t i = 0; i < len; i++) {
        fprintf(f, "%X", in[i].ID);
        for (int j = 0; j < 8; j++)
            fprintf(f, " %02X", in[i].Data[j]);
        fputc('\n', f);
    }
    fclose(f);
    return len;
}
