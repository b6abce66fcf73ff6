#!/usr/bin/env python3
"""Stand-in for a CANopen (CiA 402) stepper drive behind a serial SLCAN CAN adapter.

It is the device at the other end of stubs/can_interface (libcan_interface.so, the stand-in for
can_interface.dll): it opens a pseudo-terminal, links it at --port (default /tmp/nanopro_can, the
default of NANOPRO_CAN_PORT), prints "READY <port>" and runs until killed.

Wire format (lines end with CR), the same as at the top of stubs/can_interface/can_interface.c:
  adapter commands "S0".."S8", "O", "C" -> answer "" (CR), anything unknown -> BEL;
  "t<id: 3 hex><len><data hex>" sends a frame (answer "z" CR); frames from the drive go out as
  "t..." lines.
CANopen, node --node (default 1):
  NMT (COB-ID 0): 0x01 start, 0x02 stop, 0x80 pre-operational, 0x81 reset node, 0x82 reset
  communication (boot-up message 0x700+node); no SDO answers while stopped.
  SDO (0x600+node -> 0x580+node), expedited only: every (index, sub) written is stored and read back;
  unknown objects, read-only objects and other command specifiers are answered with an abort (0x80).
  CiA 402: the controlword 0x6040 moves the statusword 0x6041 through the states; 0x6060 is mirrored
  in 0x6061; in "operation enabled" a rising bit 4 of the controlword starts a profile run (mode 1)
  or a homing (mode 6), which ends after RUN_TIME with target reached (bits 10 and 12).
  Each change of the statusword is sent as TPDO1 (0x180+node, 2 bytes) while operational.
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty

RUN_TIME = 0.05

# Statusword bits 0-6 of the CiA 402 states.
SWITCH_ON_DISABLED = 0x0060
READY_TO_SWITCH_ON = 0x0031
SWITCHED_ON = 0x0033
OPERATION_ENABLED = 0x0037
QUICK_STOP_ACTIVE = 0x0017

READ_ONLY = {(0x6041, 0), (0x6061, 0), (0x6044, 0)}


class Node(object):
    def __init__(self, node_id, write_line):
        self.node_id = node_id
        self.write_line = write_line
        self.reset()

    def reset(self):
        """Power-on / NMT reset node: object dictionary to its defaults, boot-up, pre-operational."""
        self.objects = {
            (0x1000, 0): (0x00040192).to_bytes(4, 'little'),
            (0x6040, 0): bytes(2),
            (0x6041, 0): SWITCH_ON_DISABLED.to_bytes(2, 'little'),
            (0x6044, 0): bytes(2),
            (0x6060, 0): bytes(1),
            (0x6061, 0): bytes(1),
            (0x6064, 0): bytes(4),
        }
        self.state = SWITCH_ON_DISABLED
        self.motion = 0
        self.run_end = None
        self.boot_up()

    def boot_up(self):
        self.nmt = 'pre-operational'
        self.send(0x700 + self.node_id, bytes([0]))

    def send(self, cob_id, data):
        self.write_line('t%03X%d%s' % (cob_id, len(data), data.hex().upper()))

    def value(self, index, sub=0):
        return int.from_bytes(self.objects.get((index, sub), b''), 'little')

    def statusword(self):
        return self.state | self.motion

    def update_status(self):
        word = self.statusword().to_bytes(2, 'little')
        if self.objects[(0x6041, 0)] != word:
            self.objects[(0x6041, 0)] = word
            if self.nmt == 'operational':
                self.send(0x180 + self.node_id, word)

    def controlword(self, old, new):
        if new & 0x82 == 0x00:                  # disable voltage
            self.state = SWITCH_ON_DISABLED
        elif new & 0x86 == 0x02:                # quick stop
            self.state = QUICK_STOP_ACTIVE if self.state == OPERATION_ENABLED else SWITCH_ON_DISABLED
        elif new & 0x87 == 0x06:                # shutdown
            if self.state != QUICK_STOP_ACTIVE:
                self.state = READY_TO_SWITCH_ON
        elif new & 0x8F == 0x07:                # switch on / disable operation
            if self.state in (READY_TO_SWITCH_ON, OPERATION_ENABLED):
                self.state = SWITCHED_ON
        elif new & 0x8F == 0x0F:                # (switch on +) enable operation
            if self.state != SWITCH_ON_DISABLED:
                self.state = OPERATION_ENABLED
        if self.state == OPERATION_ENABLED and new & 0x10 and not old & 0x10 \
                and self.value(0x6061) in (1, 6):
            self.motion = 0
            self.run_end = time.monotonic() + RUN_TIME
        elif self.state != OPERATION_ENABLED:
            self.run_end = None
        self.update_status()

    def tick(self):
        if self.run_end is not None and time.monotonic() >= self.run_end:
            self.run_end = None
            self.motion = 0x1400                # target reached, set-point acknowledged / homing attained
            if self.value(0x6061) == 1:
                self.objects[(0x6064, 0)] = self.objects.get((0x607A, 0), bytes(4))
            else:
                self.objects[(0x6064, 0)] = bytes(4)
            self.update_status()

    def frame(self, cob_id, data):
        if cob_id == 0 and len(data) == 2 and data[1] in (0, self.node_id):
            if data[0] == 0x01:
                self.nmt = 'operational'
            elif data[0] == 0x02:
                self.nmt = 'stopped'
            elif data[0] == 0x80:
                self.nmt = 'pre-operational'
            elif data[0] == 0x81:
                self.reset()
            elif data[0] == 0x82:
                self.boot_up()
        elif cob_id == 0x600 + self.node_id and len(data) == 8 and self.nmt != 'stopped':
            self.send(0x580 + self.node_id, self.sdo(data))

    def sdo(self, data):
        index = data[1] | data[2] << 8
        sub = data[3]
        key = (index, sub)
        command = data[0]
        if command & 0xE3 == 0x23 or command & 0xE3 == 0x22:   # expedited download
            size = 4 - (command >> 2 & 3) if command & 0x01 else 4
            if key in READ_ONLY:
                return self.abort(data, 0x06010002)
            old = self.value(index, sub)
            self.objects[key] = bytes(data[4:4 + size])
            if key == (0x6060, 0):
                self.objects[(0x6061, 0)] = self.objects[key]
            elif key == (0x6040, 0):
                self.controlword(old, self.value(index, sub))
            return bytes([0x60]) + data[1:4] + bytes(4)
        if command & 0xE0 == 0x40:                              # upload
            if key not in self.objects:
                return self.abort(data, 0x06020000)
            value = self.objects[key]
            return bytes([0x43 | (4 - len(value)) << 2]) + data[1:4] + value + bytes(4 - len(value))
        return self.abort(data, 0x05040001)

    @staticmethod
    def abort(data, code):
        return bytes([0x80]) + data[1:4] + code.to_bytes(4, 'little')


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', default='/tmp/nanopro_can')
    parser.add_argument('--node', type=int, default=1)
    args = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(signum, frame):
        if os.path.islink(args.port):
            os.unlink(args.port)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    def write_line(text):
        os.write(master, text.encode('ascii') + b'\r')

    node = Node(args.node, write_line)
    print('READY %s' % args.port, flush=True)

    line = b''
    while True:
        timeout = None if node.run_end is None else max(0, node.run_end - time.monotonic())
        if select.select([master], [], [], timeout)[0]:
            for byte in os.read(master, 4096):
                if byte != 0x0D:
                    line += bytes([byte])
                    continue
                text, line = line.decode('ascii', 'replace'), b''
                if text[:1] == 't' and len(text) >= 5:
                    try:
                        length = int(text[4])
                        node.frame(int(text[1:4], 16), bytes.fromhex(text[5:5 + 2 * length]))
                        write_line('z')
                    except ValueError:
                        os.write(master, b'\a')
                elif text in ('O', 'C') or (len(text) == 2 and text[0] == 'S' and text[1] in '012345678'):
                    write_line('')
                else:
                    os.write(master, b'\a')
        node.tick()


if __name__ == '__main__':
    main()
