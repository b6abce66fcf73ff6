/*
 * Stand-in for the native rs485_com.dll that Command.Communicator.Communicator (001_Command)
 * imports. Built into librs485_com.so (stubs/Makefile); Command.dll.config maps the DLL name to it.
 *
 * It does the serial work itself: every call opens the device path it is given (a name without
 * '/' gets "/dev/" in front), sets raw mode and the baud rate, writes the request and reads the
 * answer line within the timeout. A capture keeps its port open from StartCapture to StopCapture.
 *
 * Return codes (as SerialCommunicator.SetErrorCode reads them): 0 success, -1 read timeout,
 * -2 write timeout, -3 port cannot be opened, -5/-6 get/set port state, -8 write error,
 * -9 read error or answer with a wrong checksum, -19 the call used the checksum but the answer
 * has none, -20 the call used no checksum but the answer has one, -100 more than 8 captures open.
 * BOOL parameters are 4-byte ints.
 *
 * Wire format between this library and the device (the same text heads stubs/motor/motor_sim.py):
 *  - A request is the ASCII packet from '#' up to and including the first CR; the CR marks its
 *    end (the caller passes no length). The answer is one line ending with CR.
 *  - Checksum framing (useCRC, switched on in the device by "#<a>:crc1"): payload, then the byte
 *    0x03, then the CRC-8 (polynomial 0x07, start 0) of the payload as two upper-case hex digits,
 *    then CR. A device with the checksum switched on answers every request in that framing (and
 *    executes only framed requests); one with it switched off answers unframed.
 *  - SendAndReceiveBinary sends at most lengthToSend bytes: a bootloader data frame "#<a>@:" or
 *    "#<a>@C" exactly lengthToSend bytes (binary payload, no CR), any other request up to its
 *    first CR. A request without CR (the lone '#' of the programming-language poll) is sent as it
 *    is and never framed.
 *  - Capture: StartCapture sends "#<a>:Capt_start=<captTime>,<captSize>,<start 0|1>", StopCapture
 *    "#<a>:Capt_stop", each answered by its echo. Between the two the device sends one sample
 *    record every captTime ms as a line: the byte 0x02, the record's bytes as upper-case hex
 *    digits, CR (never checksum-framed). Record lines met while reading an answer are kept for
 *    GetCapturedValue, which never blocks and hands out one record per call (size 0 if none).
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;

#define CR 0x0D
#define ETX 0x03
#define STX 0x02
#define LINE_MAX_LEN 4096
#define MAX_CAPTURES 8
#define RX_SIZE 65536

/* A port kept open by StartCapture, with the bytes read from it that are not handled yet. */
typedef struct
{
    char path[256];
    int fd;
    unsigned short captSize;
    unsigned char rx[RX_SIZE];
    int rxLen;
} capture_t;

static capture_t captures[MAX_CAPTURES];

static void port_path(const char *comPort, char *path, size_t size)
{
    if (strchr(comPort, '/') != NULL)
    {
        snprintf(path, size, "%s", comPort);
    }
    else
    {
        snprintf(path, size, "/dev/%s", comPort);
    }
}

static capture_t *find_capture(const char *path)
{
    for (int i = 0; i < MAX_CAPTURES; i++)
    {
        if (captures[i].fd > 0 && strcmp(captures[i].path, path) == 0)
        {
            return &captures[i];
        }
    }
    return NULL;
}

static speed_t baud_of(int baudrate)
{
    switch (baudrate)
    {
    case 1200: return B1200;
    case 2400: return B2400;
    case 4800: return B4800;
    case 9600: return B9600;
    case 19200: return B19200;
    case 38400: return B38400;
    case 57600: return B57600;
    case 230400: return B230400;
    case 460800: return B460800;
    case 921600: return B921600;
    default: return B115200;
    }
}

/* Opens the port raw at the baud rate; returns the descriptor or a negative error code. */
static int open_port(const char *path, int baudrate)
{
    struct termios tio;
    int fd = open(path, O_RDWR | O_NOCTTY | O_NONBLOCK);
    if (fd < 0)
    {
        return -3;
    }
    if (tcgetattr(fd, &tio) != 0)
    {
        close(fd);
        return -5;
    }
    cfmakeraw(&tio);
    tio.c_cflag |= CLOCAL | CREAD;
    tio.c_cc[VMIN] = 0;
    tio.c_cc[VTIME] = 0;
    cfsetispeed(&tio, baud_of(baudrate));
    cfsetospeed(&tio, baud_of(baudrate));
    if (tcsetattr(fd, TCSANOW, &tio) != 0)
    {
        close(fd);
        return -6;
    }
    return fd;
}

static long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000L + ts.tv_nsec / 1000000L;
}

static int write_all(int fd, const unsigned char *buf, int len, int timeout)
{
    long deadline = now_ms() + (timeout > 0 ? timeout : 1000);
    int done = 0;
    while (done < len)
    {
        struct pollfd p = { fd, POLLOUT, 0 };
        long left = deadline - now_ms();
        if (left <= 0 || poll(&p, 1, (int)left) == 0)
        {
            return -2;
        }
        ssize_t n = write(fd, buf + done, len - done);
        if (n < 0 && errno != EAGAIN && errno != EINTR)
        {
            return -8;
        }
        if (n > 0)
        {
            done += (int)n;
        }
    }
    return 0;
}

static unsigned char crc8(const unsigned char *data, int len)
{
    unsigned char crc = 0;
    for (int i = 0; i < len; i++)
    {
        crc ^= data[i];
        for (int b = 0; b < 8; b++)
        {
            crc = (crc & 0x80) ? (unsigned char)((crc << 1) ^ 0x07) : (unsigned char)(crc << 1);
        }
    }
    return crc;
}

/* Sends len bytes; a request ending with CR gets the checksum framing when useCRC is set. */
static int send_request(int fd, const unsigned char *request, int len, int timeout, BOOL useCRC)
{
    unsigned char frame[LINE_MAX_LEN + 4];
    if (!useCRC || len < 1 || request[len - 1] != CR || len > LINE_MAX_LEN)
    {
        return write_all(fd, request, len, timeout);
    }
    memcpy(frame, request, len - 1);
    snprintf((char *)frame + len - 1, 5, "%c%02X\r", ETX, crc8(request, len - 1));
    return write_all(fd, frame, len + 3, timeout);
}

/* Takes the first line (up to CR) out of buf; returns its length without CR, or -1 if none. */
static int take_line(unsigned char *buf, int *bufLen, unsigned char *line)
{
    for (int i = 0; i < *bufLen; i++)
    {
        if (buf[i] == CR)
        {
            int n = i < LINE_MAX_LEN ? i : LINE_MAX_LEN;
            memcpy(line, buf, n);
            memmove(buf, buf + i + 1, *bufLen - i - 1);
            *bufLen -= i + 1;
            return n;
        }
    }
    return -1;
}

static void read_available(int fd, unsigned char *buf, int *bufLen, int size)
{
    ssize_t n;
    while (*bufLen < size && (n = read(fd, buf + *bufLen, size - *bufLen)) > 0)
    {
        *bufLen += (int)n;
    }
}

/*
 * Reads the answer line within timeout ms into response (with CR, checksum framing removed).
 * Sample record lines go to the capture's buffer and are skipped.
 */
static int receive_answer(int fd, capture_t *capture, int timeout, unsigned char *response, BOOL useCRC)
{
    unsigned char own[2 * LINE_MAX_LEN];
    int ownLen = 0;
    unsigned char *buf = capture ? capture->rx : own;
    int *bufLen = capture ? &capture->rxLen : &ownLen;
    int bufSize = capture ? RX_SIZE : (int)sizeof(own);
    unsigned char line[LINE_MAX_LEN + 1];
    long deadline = now_ms() + timeout;
    static unsigned char records[RX_SIZE];
    int recordsLen = 0;
    int result = -1;

    for (;;)
    {
        int n = take_line(buf, bufLen, line);
        if (n > 0 && line[0] == STX)
        {
            if (capture && recordsLen + n + 1 <= RX_SIZE)
            {
                memcpy(records + recordsLen, line, n);
                records[recordsLen + n] = CR;
                recordsLen += n + 1;
            }
            continue;
        }
        if (n >= 0)
        {
            int framed = n >= 3 && line[n - 3] == ETX;
            int payload = framed ? n - 3 : n;
            char hex[3];
            if (framed && !useCRC)
            {
                result = -20;
            }
            else if (!framed && useCRC)
            {
                result = -19;
            }
            else if (framed && (snprintf(hex, 3, "%02X", crc8(line, payload)), memcmp(hex, line + n - 2, 2) != 0))
            {
                result = -9;
            }
            else
            {
                if (payload > 1023)
                {
                    payload = 1023;
                }
                memcpy(response, line, payload);
                response[payload] = CR;
                result = 0;
            }
            break;
        }
        long left = deadline - now_ms();
        struct pollfd p = { fd, POLLIN, 0 };
        if (left <= 0)
        {
            break;
        }
        if (poll(&p, 1, (int)left) > 0)
        {
            int before = *bufLen;
            read_available(fd, buf, bufLen, bufSize);
            if (*bufLen == before && (p.revents & (POLLERR | POLLHUP)))
            {
                result = -9;
                break;
            }
        }
    }
    if (capture && recordsLen > 0)
    {
        /* records stay in front of what follows the answer */
        if (recordsLen + *bufLen <= RX_SIZE)
        {
            memmove(buf + recordsLen, buf, *bufLen);
            memcpy(buf, records, recordsLen);
            *bufLen += recordsLen;
        }
    }
    return result;
}

/* One exchange on the port: the capture's open descriptor if one runs there, else a fresh one. */
static int exchange(const char *comPort, int sendTimeOut, int receiveTimeOut, const unsigned char *request, int len,
                    unsigned char *response, int baudrate, BOOL getResponse, BOOL useCRC)
{
    char path[256];
    port_path(comPort, path, sizeof(path));
    capture_t *capture = find_capture(path);
    int fd = capture ? capture->fd : open_port(path, baudrate);
    if (fd < 0)
    {
        return fd;
    }
    if (!capture)
    {
        tcflush(fd, TCIFLUSH);
    }
    int result = send_request(fd, request, len, sendTimeOut, useCRC);
    if (result == 0 && getResponse)
    {
        result = receive_answer(fd, capture, receiveTimeOut, response, useCRC);
    }
    if (!capture)
    {
        close(fd);
    }
    return result;
}

static int length_to_cr(const unsigned char *request, int max)
{
    int i = 0;
    while (i < max && request[i] != CR)
    {
        i++;
    }
    return i < max ? i + 1 : max;
}

int SendAndReceiveBaudrate(const char *comPort, int sendTimeOut, int receiveTimeOut, unsigned char *request,
                           unsigned char *response, int baudrate, BOOL getResponse, BOOL useCRC)
{
    return exchange(comPort, sendTimeOut, receiveTimeOut, request, length_to_cr(request, LINE_MAX_LEN), response,
                    baudrate, getResponse, useCRC);
}

int SendAndReceiveBinary(const char *comPort, int sendTimeOut, int receiveTimeOut, unsigned char *request,
                         int lengthToSend, unsigned char *response, int baudrate, BOOL getResponse, BOOL useCRC)
{
    int i = 1;
    while (i < lengthToSend && request[i] >= '0' && request[i] <= '9')
    {
        i++;
    }
    int dataFrame = i + 1 < lengthToSend && request[i] == '@' && (request[i + 1] == ':' || request[i + 1] == 'C');
    int len = dataFrame ? lengthToSend : length_to_cr(request, lengthToSend);
    return exchange(comPort, sendTimeOut, receiveTimeOut, request, len, response, baudrate, getResponse,
                    useCRC && request[len - 1] == CR && !dataFrame);
}

static void close_capture(capture_t *capture)
{
    close(capture->fd);
    capture->fd = 0;
    capture->rxLen = 0;
}

int StartCapture(const char *comPort, int sendTimeOut, int receiveTimeOut, int MotorAdresse, unsigned short captTime,
                 unsigned short captSize, BOOL start, BOOL useCRC)
{
    char path[256];
    unsigned char request[128];
    unsigned char response[1024];
    capture_t *capture;
    int i;

    port_path(comPort, path, sizeof(path));
    if ((capture = find_capture(path)) != NULL)
    {
        close_capture(capture);
    }
    for (i = 0; i < MAX_CAPTURES && captures[i].fd > 0; i++)
    {
    }
    if (i == MAX_CAPTURES)
    {
        return -100;
    }
    capture = &captures[i];
    int fd = open_port(path, 115200);
    if (fd < 0)
    {
        return fd;
    }
    tcflush(fd, TCIFLUSH);
    snprintf(capture->path, sizeof(capture->path), "%s", path);
    capture->fd = fd;
    capture->captSize = captSize;
    capture->rxLen = 0;
    int len = snprintf((char *)request, sizeof(request), "#%d:Capt_start=%u,%u,%d\r", MotorAdresse, captTime, captSize,
                       start ? 1 : 0);
    int result = send_request(fd, request, len, sendTimeOut, useCRC);
    if (result == 0)
    {
        result = receive_answer(fd, capture, receiveTimeOut, response, useCRC);
    }
    if (result != 0)
    {
        close_capture(capture);
    }
    return result;
}

int StopCapture(const char *comPort, int sendTimeOut, int receiveTimeOut, int MotorAdresse, BOOL useCRC)
{
    char path[256];
    unsigned char request[64];
    unsigned char response[1024];

    int len = snprintf((char *)request, sizeof(request), "#%d:Capt_stop\r", MotorAdresse);
    int result = exchange(comPort, sendTimeOut, receiveTimeOut, request, len, response, 115200, 1, useCRC);
    port_path(comPort, path, sizeof(path));
    capture_t *capture = find_capture(path);
    if (capture != NULL)
    {
        close_capture(capture);
    }
    return result;
}

static int hex_value(unsigned char c)
{
    return c <= '9' ? c - '0' : c - 'A' + 10;
}

int GetCapturedValue(const char *comPort, unsigned char *captValue, unsigned short *captSize)
{
    char path[256];
    unsigned char line[LINE_MAX_LEN + 1];
    int n;

    *captSize = 0;
    port_path(comPort, path, sizeof(path));
    capture_t *capture = find_capture(path);
    if (capture == NULL)
    {
        return 0;
    }
    read_available(capture->fd, capture->rx, &capture->rxLen, RX_SIZE);
    while ((n = take_line(capture->rx, &capture->rxLen, line)) >= 0)
    {
        if (n > 0 && line[0] == STX)
        {
            int size = (n - 1) / 2;
            if (size > capture->captSize)
            {
                size = capture->captSize;
            }
            for (int i = 0; i < size; i++)
            {
                captValue[i] = (unsigned char)(hex_value(line[1 + 2 * i]) * 16 + hex_value(line[2 + 2 * i]));
            }
            *captSize = (unsigned short)size;
            return 0;
        }
    }
    return 0;
}
