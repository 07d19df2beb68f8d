/*
 * Stand-in for the acquisition boards and their driver DLLs (MP411.DLL ... AC6654.DLL).
 * The boards are devices that cannot be had here. This library exports the driver functions
 * that CFunCALROBEX calls and behaves like a board whose outputs are wired back to its inputs:
 * DO latches the output port and DI reads it back, DA stores a channel's value and AD on the
 * same channel reads it. The build copies it under every driver DLL's name.
 *
 * CALROBEX_BOARD names the installed board by the code CFunCALROBEX switches on (412 for
 * USB306, 66100 for PCI6610E, ...). When it is unset every board opens; any other board's
 * OpenDevice returns -1.
 */
#include <stdint.h>
#include <stdlib.h>

typedef void *HANDLE;

static int port[4];   /* output latch per port, read back as input */
static int da[8];     /* last value per DA channel, read back by AD */
static int pulse[16]; /* pulse channel running */

static HANDLE open_board(int code)
{
    const char *installed = getenv("CALROBEX_BOARD");
    if (installed != NULL && *installed != '\0' && atoi(installed) != code)
        return (HANDLE)(intptr_t)-1;
    return (HANDLE)(intptr_t)code;
}

static int read_port(int ionum) { return (ionum >= 0 && ionum < 4) ? port[ionum] : 0; }
static int write_port(int ionum, int data) { if (ionum >= 0 && ionum < 4) port[ionum] = data; return 0; }
static int read_ad(int ch) { return (ch >= 0 && ch < 8) ? da[ch] : 0; }
static int write_da(int ch, int data) { if (ch >= 0 && ch < 8) da[ch] = data; return 0; }
static int set_pulse(int pch, int running) { if (pch >= 0 && pch < 16) pulse[pch] = running; return 0; }

#define OPEN(p, code) HANDLE p##_OpenDevice(int dev_num) { (void)dev_num; return open_board(code); }
#define DIDO(p) \
    int p##_DI(HANDLE h) { (void)h; return read_port(0); } \
    int p##_DO(HANDLE h, int data) { (void)h; return write_port(0, data); }
#define DIDO_PORT(p) \
    int p##_DI(HANDLE h, int ionum) { (void)h; return read_port(ionum); } \
    int p##_DO(HANDLE h, int ionum, int data) { (void)h; return write_port(ionum, data); }
#define AD_MP(p) int p##_AD(HANDLE h, int ch, int gain, int sidi, int naver) { (void)h; (void)gain; (void)sidi; (void)naver; return read_ad(ch); }
#define AD_AC(p) int p##_AD(HANDLE h, int ch, int gain) { (void)h; (void)gain; return read_ad(ch); }
#define CAL(p) int p##_CAL(HANDLE h) { (void)h; return 0; }
#define DA_GAIN(p) int p##_DA(HANDLE h, int dach, int dag, int dadata) { (void)h; (void)dag; return write_da(dach, dadata); }
#define DA_PLAIN(p) int p##_DA(HANDLE h, int dach, int dadata) { (void)h; return write_da(dach, dadata); }
#define DA_MODE(p) int p##_DA_Mode(HANDLE h, int gs0, int gs1) { (void)h; (void)gs0; (void)gs1; return 0; }
#define DA_LOAD(p) int p##_DALoad(HANDLE h) { (void)h; return 0; }
#define PULSE(p) \
    int p##_PRun(HANDLE h, int pch, int pMode, int pData0, int pData1) { (void)h; (void)pMode; (void)pData0; (void)pData1; return set_pulse(pch, 1); } \
    int p##_PEnd(HANDLE h, int pch) { (void)h; return set_pulse(pch, 0); }

/* USB205 */
OPEN(MP411, 411) DIDO(MP411) AD_MP(MP411) DA_MODE(MP411)
int MP411_DA_Data(HANDLE h, int DACh, int DAData) { (void)h; return write_da(DACh, DAData); }
/* USB306, USB307 */
OPEN(MP412, 412) DIDO(MP412) AD_MP(MP412) CAL(MP412) PULSE(MP412) DA_GAIN(MP412)
OPEN(MP413, 413) DIDO(MP413) AD_MP(MP413) CAL(MP413) DA_GAIN(MP413)
/* USB608, USB608H, USB608HS */
OPEN(MP431, 431) DIDO(MP431) DA_GAIN(MP431)
int MP431_CAL(HANDLE h, int dach, int dag, int dadataini) { (void)h; (void)dach; (void)dag; (void)dadataini; return 0; }
int MP431_StartDA(HANDLE h) { (void)h; return 0; }
OPEN(MP432, 432) DA_GAIN(MP432) DA_LOAD(MP432)
OPEN(MP436, 436) DA_GAIN(MP436) DA_LOAD(MP436)
/* USB606, USB607, USB603 */
OPEN(MP441, 441) DIDO(MP441)
OPEN(MP442, 442) DIDO(MP442)
OPEN(MP452, 452) DIDO(MP452)
/* USB501: eight relays, one bit each of port 0 */
OPEN(MP450, 450)
int MP450_relay(HANDLE h, int ch, int status)
{
    (void)h;
    if (ch < 0 || ch > 7)
        return 0;
    return write_port(0, status ? (port[0] | (1 << ch)) : (port[0] & ~(1 << ch)));
}
/* PCI6602 ... PCI6613 */
OPEN(AC6602, 6602) DIDO(AC6602) AD_AC(AC6602) CAL(AC6602)
OPEN(AC6610, 6610) DIDO(AC6610) AD_AC(AC6610) CAL(AC6610)
OPEN(AC6610E, 66100) DIDO(AC6610E) AD_AC(AC6610E) CAL(AC6610E)
int AC6610E_DA(HANDLE h, int dadata, int dach) { (void)h; return write_da(dach, dadata); }
OPEN(AC6610P, 66101) DIDO(AC6610P) AD_AC(AC6610P) CAL(AC6610P) DA_PLAIN(AC6610P) DA_MODE(AC6610P)
OPEN(AC6612, 6612) DIDO(AC6612) AD_AC(AC6612) CAL(AC6612) DA_PLAIN(AC6612) DA_MODE(AC6612)
OPEN(AC6613, 6613) DIDO(AC6613) AD_AC(AC6613) CAL(AC6613) DA_PLAIN(AC6613) DA_MODE(AC6613) PULSE(AC6613)
/* PCI6631, PCI6632: analog output only */
OPEN(AC6631, 6631) DA_PLAIN(AC6631)
OPEN(AC6632, 6632) DA_PLAIN(AC6632)
/* PCI6650, PCI6652: digital ports chosen by ionum */
OPEN(AC6650, 6650) DIDO_PORT(AC6650)
OPEN(AC6652, 6652) DIDO_PORT(AC6652)
/* PCI6654: four input ports read at once */
OPEN(AC6654, 6654)
int AC6654_DI(HANDLE h, int *didata0, int *didata1, int *didata2, int *didata3)
{
    (void)h;
    *didata0 = port[0];
    *didata1 = port[1];
    *didata2 = port[2];
    *didata3 = port[3];
    return 0;
}
