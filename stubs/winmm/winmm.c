/* Stand-in for the Windows multimedia library (winmm.dll), which does not exist on this platform.
 * It exports the midiIn and waveIn functions that NativeMethods.cs and AudioNativeMethods.cs import,
 * with their C signatures. Mono binds DllImport("winmm.dll") to libwinmm.so in the exe's folder.
 *
 * MIDI in: virtual devices only. The environment variable CALLETO_MIDI_IN holds one or more paths
 * separated by ':'; device n reads raw MIDI bytes from path n (a FIFO or a file that may keep
 * growing). It is read at every midiInGetNumDevs/midiInGetDevCaps/midiInOpen call, so a process can
 * set it before its first use. Devices are named "Virtual MIDI In 1", ... Between midiInStart and
 * midiInStop a reader thread delivers each complete short message to the callback as MIM_DATA
 * (dwParam1 = status | data1 << 8 | data2 << 16, dwParam2 = ms since midiInStart); running status in
 * the input is expanded, system exclusive data is skipped. MIM_OPEN/MIM_CLOSE are sent from
 * midiInOpen/midiInClose.
 * Wave in: no devices.
 *
 * Build: gcc -shared -fPIC -O2 -o libwinmm.so winmm.c -lpthread
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define MMSYSERR_NOERROR     0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_INVALPARAM  11

#define MIM_OPEN  0x3C1
#define MIM_CLOSE 0x3C2
#define MIM_DATA  0x3C3

#define MAX_PORTS 32

typedef void (*MIDIINPROC)(void *hMidiIn, int wMsg, void *dwInstance, int dwParam1, int dwParam2);
typedef void (*WAVEINPROC)(void *hwi, int wMsg, void *dwInstance, int dwParam1, int dwParam2);

typedef struct {
    uint16_t wMid, wPid;
    uint32_t vDriverVersion;
    char szPname[32];
    uint32_t dwSupport;
} MIDIINCAPS;

typedef struct {
    int fd;
    MIDIINPROC cb;
    void *instance;
    pthread_t thread;
    volatile int running;
    struct timespec start;
} Port;

static Port *ports[MAX_PORTS];
static pthread_mutex_t ports_lock = PTHREAD_MUTEX_INITIALIZER;

/* Copies path number id (0-based) of CALLETO_MIDI_IN into buf; returns the number of paths. */
static int device_path(int id, char *buf, size_t size)
{
    const char *env = getenv("CALLETO_MIDI_IN");
    int n = 0;
    if (env == NULL || *env == '\0') return 0;
    while (1) {
        const char *end = strchr(env, ':');
        size_t len = end ? (size_t)(end - env) : strlen(env);
        if (len > 0) {
            if (n == id && buf != NULL && len < size) {
                memcpy(buf, env, len);
                buf[len] = '\0';
            }
            n++;
        }
        if (end == NULL) break;
        env = end + 1;
    }
    return n;
}

static int find_port(void *h)
{
    for (int i = 0; i < MAX_PORTS; i++)
        if (h != NULL && ports[i] == h) return i;
    return -1;
}

static int elapsed_ms(const struct timespec *start)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (int)((now.tv_sec - start->tv_sec) * 1000 + (now.tv_nsec - start->tv_nsec) / 1000000);
}

/* Number of data bytes that follow a status byte. */
static int data_length(int status)
{
    switch (status & 0xF0) {
    case 0xC0: case 0xD0: return 1;
    case 0xF0:
        if (status == 0xF1 || status == 0xF3) return 1;
        if (status == 0xF2) return 2;
        return 0;
    default: return 2;
    }
}

static void deliver(Port *p, int msg, int param1)
{
    if (p->cb) p->cb(p, msg, p->instance, param1, msg == MIM_DATA ? elapsed_ms(&p->start) : 0);
}

static void *reader(void *arg)
{
    Port *p = (Port *)arg;
    unsigned char buf[256];
    int status = 0, need = 0, have = 0, data[2] = {0, 0};
    int sysex = 0;

    while (p->running) {
        struct pollfd pfd = { p->fd, POLLIN, 0 };
        ssize_t got;
        /* A FIFO without a writer, or a file at its end, reads 0: wait and try again. */
        if (poll(&pfd, 1, 20) <= 0 || (got = read(p->fd, buf, sizeof buf)) <= 0) {
            usleep(10000);
            continue;
        }
        for (ssize_t i = 0; i < got && p->running; i++) {
            int b = buf[i];
            if (b >= 0xF8) {                       /* real-time: one byte, keeps the running state */
                deliver(p, MIM_DATA, b);
                continue;
            }
            if (b >= 0x80) {
                sysex = (b == 0xF0);
                status = (b == 0xF0 || b == 0xF7) ? 0 : b;
                need = status ? data_length(status) : 0;
                have = 0;
                if (status >= 0xF0 && need == 0) {  /* tune request */
                    deliver(p, MIM_DATA, status);
                    status = 0;
                }
                continue;
            }
            if (sysex || status == 0) continue;    /* sysex data or a data byte without status */
            data[have++] = b;
            if (have == need) {
                deliver(p, MIM_DATA, status | data[0] << 8 | (need == 2 ? data[1] << 16 : 0));
                have = 0;
                if (status >= 0xF0) status = 0;     /* no running status for system common */
            }
        }
    }
    return NULL;
}

int midiInGetNumDevs(void)
{
    return device_path(-1, NULL, 0);
}

int midiInGetDevCaps(unsigned uDeviceID, MIDIINCAPS *pmic, unsigned cbmic)
{
    MIDIINCAPS caps;
    if (pmic == NULL) return MMSYSERR_INVALPARAM;
    if ((int)uDeviceID < 0 || (int)uDeviceID >= device_path(-1, NULL, 0)) return MMSYSERR_BADDEVICEID;
    memset(&caps, 0, sizeof caps);
    caps.vDriverVersion = 0x0100;
    snprintf(caps.szPname, sizeof caps.szPname, "Virtual MIDI In %u", uDeviceID + 1);
    memcpy(pmic, &caps, cbmic < sizeof caps ? cbmic : sizeof caps);
    return MMSYSERR_NOERROR;
}

int midiInOpen(void **lphMidiIn, int uDeviceID, MIDIINPROC cb, void *dwCallbackInstance, int dwFlags)
{
    char path[4096] = "";
    Port *p;
    int slot;
    (void)dwFlags;
    if (lphMidiIn == NULL) return MMSYSERR_INVALPARAM;
    *lphMidiIn = NULL;
    if (uDeviceID < 0 || uDeviceID >= device_path(uDeviceID, path, sizeof path)) return MMSYSERR_BADDEVICEID;
    p = calloc(1, sizeof *p);
    if (p == NULL) return MMSYSERR_INVALPARAM;
    /* Non-blocking, so a FIFO opens before its writer does. */
    p->fd = open(path, O_RDONLY | O_NONBLOCK);
    if (p->fd < 0) {
        free(p);
        return MMSYSERR_BADDEVICEID;
    }
    p->cb = cb;
    p->instance = dwCallbackInstance;
    pthread_mutex_lock(&ports_lock);
    for (slot = 0; slot < MAX_PORTS && ports[slot] != NULL; slot++) ;
    if (slot < MAX_PORTS) ports[slot] = p;
    pthread_mutex_unlock(&ports_lock);
    if (slot == MAX_PORTS) {
        close(p->fd);
        free(p);
        return MMSYSERR_BADDEVICEID;
    }
    *lphMidiIn = p;
    deliver(p, MIM_OPEN, 0);
    return MMSYSERR_NOERROR;
}

int midiInStart(void *h)
{
    Port *p = (Port *)h;
    if (find_port(h) < 0) return MMSYSERR_INVALHANDLE;
    if (p->running) return MMSYSERR_NOERROR;
    clock_gettime(CLOCK_MONOTONIC, &p->start);
    p->running = 1;
    if (pthread_create(&p->thread, NULL, reader, p) != 0) {
        p->running = 0;
        return MMSYSERR_INVALHANDLE;
    }
    return MMSYSERR_NOERROR;
}

/* Ends the reader thread; called from the callback itself it only detaches it. */
static void stop_reader(Port *p)
{
    if (p->running) {
        p->running = 0;
        if (!pthread_equal(p->thread, pthread_self())) pthread_join(p->thread, NULL);
        else pthread_detach(p->thread);
    }
}

int midiInStop(void *h)
{
    if (find_port(h) < 0) return MMSYSERR_INVALHANDLE;
    stop_reader((Port *)h);
    return MMSYSERR_NOERROR;
}

int midiInClose(void *h)
{
    Port *p = (Port *)h;
    int slot;
    pthread_mutex_lock(&ports_lock);
    slot = find_port(h);
    if (slot >= 0) ports[slot] = NULL;
    pthread_mutex_unlock(&ports_lock);
    if (slot < 0) return MMSYSERR_INVALHANDLE;
    stop_reader(p);
    close(p->fd);
    deliver(p, MIM_CLOSE, 0);
    free(p);
    return MMSYSERR_NOERROR;
}

/* Wave in: there are no devices, so every call reports a bad device or handle. */
int waveInGetNumDevs(void) { return 0; }
unsigned waveInGetDevCaps(unsigned uDeviceID, void *pwic, unsigned cbwic)
{
    (void)uDeviceID; (void)pwic; (void)cbwic;
    return MMSYSERR_BADDEVICEID;
}
int waveInOpen(void **lphWaveIn, int uDeviceID, const void *fmt, WAVEINPROC cb, void *inst, int dwOpen)
{
    (void)uDeviceID; (void)fmt; (void)cb; (void)inst; (void)dwOpen;
    if (lphWaveIn) *lphWaveIn = NULL;
    return MMSYSERR_BADDEVICEID;
}
int waveInStart(void *h) { (void)h; return MMSYSERR_INVALHANDLE; }
int waveInStop(void *h) { (void)h; return MMSYSERR_INVALHANDLE; }
int waveInReset(void *h) { (void)h; return MMSYSERR_INVALHANDLE; }
int waveInClose(void *h) { (void)h; return MMSYSERR_INVALHANDLE; }
int waveInAddBuffer(void *h, void *hdr, unsigned size) { (void)h; (void)hdr; (void)size; return MMSYSERR_INVALHANDLE; }
int waveInPrepareHeader(void *h, void *hdr, unsigned size) { (void)h; (void)hdr; (void)size; return MMSYSERR_INVALHANDLE; }
int waveInUnprepareHeader(void *h, void *hdr, unsigned size) { (void)h; (void)hdr; (void)size; return MMSYSERR_INVALHANDLE; }
