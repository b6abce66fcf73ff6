/*
 * Stand-in for the native library can_interface.dll of the CAN adapter, which
 * Command.Communicator.CanOpenPort (001_Command/src/Communicator/CanOpenCommunicator.cs)
 * imports: init_can, terminate_can, send_SDO, recv_SDO, send_nmt, flash_firmware,
 * setPDOCallback. Built as libcan_interface.so (stubs/Makefile); Mono finds it through the
 * <dllmap> in Command.dll.config.
 *
 * It is a CANopen master on one CAN bus, reached through a serial CAN adapter that speaks the
 * plain SLCAN (Lawicel) text protocol. The adapter's port is the device path in the
 * environment variable NANOPRO_CAN_PORT (default /tmp/nanopro_can, where
 * stubs/canopen_node/canopen_node.py links its pseudo-terminal).
 *
 * Wire format (every line ends with CR):
 *   to the adapter:   "C" close, "S6" 500 kbit/s, "O" open (sent when the port is opened),
 *                     "t<id: 3 hex><len: 1 digit><data: 2 hex per byte>" one standard frame
 *   from the adapter: "t..." received frames as above; the answers "" (ok), "z" (frame sent)
 *                     and BEL (error) are skipped.
 * CANopen (CiA 301) on the bus, node = the motor id given to init_can:
 *   NMT      COB-ID 0x000, [command specifier, node]; send_nmt takes the codes of
 *            Command.Constants.NMT (0x01 stop, 0x02 start, 0x80 pre-operational, 0x81 reset node,
 *            0x82 reset communication) and sends 0x01 for start and 0x02 for stop as CiA 301 has it.
 *            Before init_can the node byte is 0 (all nodes).
 *   SDO      request COB-ID 0x600+node, answer 0x580+node, expedited transfers only:
 *            download 0x23/0x27/0x2B/0x2F (4/3/2/1 bytes; 0x22 = size not indicated, for a type
 *            other than 1..4) index lo, index hi, sub, data little endian -> answer 0x60;
 *            upload 0x40 -> answer 0x43/0x47/0x4B/0x4F with the data; abort 0x80 + abort code.
 *   PDO      frames with COB-ID 0x181..0x4FF that arrive while an SDO answer is awaited are handed
 *            with their 8 data bytes (missing bytes 0) to the callback set by setPDOCallback.
 * BOOL results are 4-byte ints (1 = success). The SDO answer is awaited for 1000 ms.
 * flash_firmware, which no caller uses, does nothing.
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;
typedef void (*pdo_callback_t)(unsigned char *data);

#define SDO_TIMEOUT_MS 1000

static int can_fd = -1;
static unsigned char can_node = 0;
static pdo_callback_t pdo_callback = NULL;
static char rx_line[64];
static int rx_len = 0;

/* Objects of 1 or 2 bytes that hold signed values (CiA 402): their uploads are sign-extended. */
static const unsigned short signed_objects[] = { 0x6042, 0x6043, 0x6044, 0x6060, 0x6061, 0x6098 };

static long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000L + ts.tv_nsec / 1000000L;
}

static void can_close(void)
{
    if (can_fd >= 0)
        close(can_fd);
    can_fd = -1;
    rx_len = 0;
}

static int can_open(void)
{
    const char *port = getenv("NANOPRO_CAN_PORT");
    struct termios tio;

    if (can_fd >= 0)
        return 0;
    if (port == NULL || *port == '\0')
        port = "/tmp/nanopro_can";
    can_fd = open(port, O_RDWR | O_NOCTTY);
    if (can_fd < 0)
        return -1;
    if (tcgetattr(can_fd, &tio) == 0) {
        cfmakeraw(&tio);
        cfsetispeed(&tio, B115200);
        cfsetospeed(&tio, B115200);
        tio.c_cflag |= CLOCAL | CREAD;
        tcsetattr(can_fd, TCSANOW, &tio);
    }
    tcflush(can_fd, TCIOFLUSH);
    if (write(can_fd, "C\rS6\rO\r", 7) != 7) {
        can_close();
        return -1;
    }
    return 0;
}

static int can_write_frame(unsigned int id, const unsigned char *data, int len)
{
    char text[32];
    int n = sprintf(text, "t%03X%d", id & 0x7FF, len);
    int i;

    for (i = 0; i < len; i++)
        n += sprintf(text + n, "%02X", data[i]);
    text[n++] = '\r';
    if (write(can_fd, text, n) != n) {
        can_close();
        return -1;
    }
    return 0;
}

/* Parses one line "tIIILDD..". Returns 1 for a frame, 0 for anything else. */
static int parse_frame(const char *text, unsigned int *id, unsigned char *data, int *len)
{
    unsigned int b;
    int i;

    if (text[0] != 't' || strlen(text) < 5 || sscanf(text + 1, "%3x", id) != 1)
        return 0;
    *len = text[4] - '0';
    if (*len < 0 || *len > 8 || (int)strlen(text) < 5 + 2 * *len)
        return 0;
    memset(data, 0, 8);
    for (i = 0; i < *len; i++) {
        if (sscanf(text + 5 + 2 * i, "%2x", &b) != 1)
            return 0;
        data[i] = (unsigned char)b;
    }
    return 1;
}

/* Reads the next frame until the deadline. Returns 1 frame, 0 timeout, -1 port lost. */
static int can_read_frame(long deadline, unsigned int *id, unsigned char *data, int *len)
{
    struct pollfd pfd;
    char c;
    long wait;
    int r;

    for (;;) {
        wait = deadline - now_ms();
        pfd.fd = can_fd;
        pfd.events = POLLIN;
        r = poll(&pfd, 1, wait < 0 ? 0 : (int)wait);
        if (r < 0 && errno == EINTR)
            continue;
        if (r <= 0)
            return 0;
        if (read(can_fd, &c, 1) != 1) {
            can_close();
            return -1;
        }
        if (c == '\r' || c == '\a') {
            rx_line[rx_len] = '\0';
            rx_len = 0;
            if (parse_frame(rx_line, id, data, len))
                return 1;
        } else if (rx_len < (int)sizeof(rx_line) - 1) {
            rx_line[rx_len++] = c;
        }
    }
}

/* Waits for the SDO answer to (index, sub); PDOs that come meanwhile go to the callback. */
static int sdo_answer(unsigned short index, unsigned char sub, unsigned char *answer, long timeout_ms)
{
    long deadline = now_ms() + timeout_ms;
    unsigned int id;
    int len;
    int r;

    while ((r = can_read_frame(deadline, &id, answer, &len)) == 1) {
        if (id >= 0x181 && id <= 0x4FF && pdo_callback != NULL)
            pdo_callback(answer);
        else if (id == 0x580u + can_node && answer[1] == (index & 0xFF) && answer[2] == (index >> 8)
                 && answer[3] == sub)
            return 1;
    }
    return 0;
}

static int sdo_request(unsigned short index, unsigned char sub, unsigned char cs, unsigned int data,
                       unsigned char *answer)
{
    unsigned char frame[8];

    if (can_open() != 0 || can_node == 0)
        return 0;
    sdo_answer(index, sub, answer, 0);   /* hands on PDOs that came since the last call */
    frame[0] = cs;
    frame[1] = index & 0xFF;
    frame[2] = index >> 8;
    frame[3] = sub;
    frame[4] = data & 0xFF;
    frame[5] = (data >> 8) & 0xFF;
    frame[6] = (data >> 16) & 0xFF;
    frame[7] = (data >> 24) & 0xFF;
    if (can_write_frame(0x600u + can_node, frame, 8) != 0)
        return 0;
    return sdo_answer(index, sub, answer, SDO_TIMEOUT_MS);
}

void send_nmt(unsigned char message)
{
    unsigned char frame[2];

    if (can_open() != 0)
        return;
    frame[0] = message == 0x01 ? 0x02 : message == 0x02 ? 0x01 : message;
    frame[1] = can_node;
    can_write_frame(0x000, frame, 2);
}

void init_can(unsigned char motor_id)
{
    can_node = motor_id;
    send_nmt(0x02);
}

void terminate_can(void)
{
    if (can_fd >= 0)
        write(can_fd, "C\r", 2);
    can_close();
}

BOOL send_SDO(unsigned short id, unsigned char sub_id, unsigned char type, unsigned int data)
{
    unsigned char answer[8];
    unsigned char cs = 0x22;

    if (type >= 1 && type <= 4)
        cs = 0x23 | ((4 - type) << 2);
    return sdo_request(id, sub_id, cs, data, answer) && answer[0] == 0x60;
}

BOOL recv_SDO(unsigned short id, unsigned char sub_id, unsigned char *type, unsigned int *data)
{
    unsigned char answer[8];
    unsigned int value;
    int size;
    int i;

    if (!sdo_request(id, sub_id, 0x40, 0, answer) || (answer[0] & 0xE2) != 0x42)
        return 0;
    size = (answer[0] & 0x01) ? 4 - ((answer[0] >> 2) & 3) : 4;
    value = answer[4] | (answer[5] << 8) | (answer[6] << 16) | ((unsigned int)answer[7] << 24);
    if (size < 4) {
        value &= (1u << (8 * size)) - 1;
        for (i = 0; i < (int)(sizeof(signed_objects) / sizeof(signed_objects[0])); i++)
            if (signed_objects[i] == id && (value >> (8 * size - 1)) != 0)
                value |= ~((1u << (8 * size)) - 1);
    }
    *type = (unsigned char)size;
    *data = value;
    return 1;
}

void flash_firmware(const char *filename)
{
    (void)filename;
}

void setPDOCallback(pdo_callback_t callback)
{
    pdo_callback = callback;
}
