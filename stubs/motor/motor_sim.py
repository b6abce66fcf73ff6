#!/usr/bin/env python3
"""Stand-in for the stepper motor controller(s) on the RS485 bus (the device behind rs485_com.dll).

Usage: python3 motor_sim.py [--port /dev/ttyUSB0] [--addresses 1,2] [--version TEXT]

Opens a pseudo-terminal, links it at --port (a stale link there is replaced, the link is removed on
exit), prints "READY <port>" and answers the ASCII protocol of 001_Command for every motor address
given, until it gets SIGTERM/SIGINT. Python 3 standard library only.

Protocol as the C# side builds and parses it: a request is "#" address rest CR, the answer one line
ending with CR. The answer echoes the request without "#" (the address zero-padded to 3 digits,
except for "(J" commands, which are echoed as sent) and, for a read, the value after the echo.
- "Z" after the address reads: "#1Z3s" reads "s" of record 3, "#1Zs" or "#1Z0s" the working value,
  "#1Z:baud" a named value. "#1:name" (no "=") reads a closed-loop name, "#1:name=v" writes it.
- Anything else writes: "#1s400" stores "400" for "s" in the working set, "#1:baud115200" stores
  "115200" for ":baud". ">n" copies the working set into record n, "yn" loads record n.
- Values read back as they were stored; never-written values read 0 (a few have defaults below).
  Named values (":name") that are numbers read back with their sign ("+0"), like "C" and "I".
- "$" status as 3 decimal digits: 0x01 ready (no travel running), 0x02 at reference (after a
  reference run), 0x04 position error (a positioning travel stopped by "S" before its end, cleared
  by "D"), the mode as a number in bits 4 to 6: 0x10 position (p 1/2), 0x20 speed (p 5), 0x30 flag
  position (p 6), 0x40 clock direction (p 7/8). "C" position, signed. "v" version text.
- "A" starts the travel profile of the working set: "p" 1 relative ("s" steps, direction "d" 1 = +,
  0 = -), 2 absolute (to "s"), 3/4/14 reference run to 0, 5 speed (until "S"), 6 flag position
  (runs until "T", then "s" steps more); it moves at "o" steps per second, "+"/"-" change the
  speed of a running travel by 100. "S" stops, "D[pos]" clears the position error (and sets the
  position), "c" sets the position to 0, "~" resets all values.
- Address: "#1m3" moves motor 1 to address 3 (answered from the old one), "Zm" reads the address;
  "#*Zm" (broadcast read, as with a single motor on the bus) is answered by the lowest address.
- Checksum framing (same text at the top of stubs/rs485_com/rs485_com.c): payload, byte 0x03, the
  CRC-8 (polynomial 0x07, start 0) of the payload as two upper-case hex digits, CR. "#a:crc1"
  switches it on after its answer, "#a:crc0" off. While on, every answer is framed and only framed
  requests are executed (an unframed one gets a framed "?"); while off, a framed request gets an
  unframed "?".
- Capture: "#a:Capt_start=<ms>,<size>,<start 0|1>" and "#a:Capt_stop" (echoed). Between them a
  record line is sent every <ms> ms: byte 0x02, the record as upper-case hex digits, CR. Record: the
  channels switched on by Capt_sPos, Capt_iPos, Capt_sCurr, Capt_iVolt, Capt_iln, Capt_iAnalog,
  Capt_iBus, Capt_lTemp, Capt_lFollow (=1), in that order, big-endian, sizes 4,4,2,2,2,2,1,2,4,
  cut or zero-filled to <size> bytes. <start> 1 also starts the travel profile.
- Bootloader: "@S" switches the motor into bootloader mode (answer echo + "K" there). In it: "v"
  bootloader version, " " transfer mode "02", "#a@C" + 4 bytes (3 address bytes and a checksum)
  and "#a@:" + 1540 bytes (3 address bytes, 1536 data, checksum) with no CR, the checksum making
  the byte sum 0 (answer echo + "K", "?" if wrong), "B" extract and "@E" end (echo + "K", "@E"
  returns to the application). The data of each "@:" frame is kept per block address ("@C" empties
  the block); on "@E" the version "v" becomes the text the image carries at address 0 (the three
  bytes sent per 32-bit word, low byte first, up to a zero byte), if that is printable text.
- Programming language: "(JA" start, "(JS" stop (echo, "-" appended when already running / not
  running, which also sets the error number "(JE" to 1 / 2), "(JB<0|1>" autostart, "Z(JB" and
  "Z(JE" read, "(J<long>" upload: stored and echoed (offset << 16 | 16-bit word; offset 0 begins a
  new program); a started program sends back its words in offset order, and while it runs each
  upload makes it send back its value, each as "<address>(Jl<value>", which the lone "#" poll
  (sent without CR) collects.
- Closed loop: ":CL_is_enabled" reads 1 while ":CL_enable" (the mode) is not 0, else 0. The encoder
  carries ENCODER_INC increments per revolution (4 per line, as ":CL_rotenc_inc" counts them: 500 lines); "I" reads the position
  scaled by ENCODER_INC / ":CL_rotenc_inc" (as the controller counts with the increments it is
  told). Runs started with "p" 17 (calibration), 18 (autotune)
  and 19 (PosCNT offset) go one revolution (4 full steps per pole pair ":CL_motor_pp") at "o".
  At its end calibration stores the load angles ":CL_la_a".."g" and the triples ":CL_ola_v_",
  ":CL_ola_i_", ":CL_ola_l_" (speed node n * "o", phase current "i", load angle) and the PosCNT
  run stores ":CL_poscnt_offset" (where in the revolution the encoder index lies, ENCODER_INDEX
  full steps past the start); the last autotune run ("B" 1) stores the gains ":CL_KP_v_Z" and
  ":CL_KP_s_Z" from the autotune parameter "b".
- ":temp_adc" reads the temperature sensor: 769 of 1023, which 004 reads as 25 degrees C.
- 004's master-mode check: "Z!" reads the stored "!" value (default 0, which 004 takes for the
  new firmware in master mode); "Z:CL_rotenc_type" reads "+0" (advanced closed loop present).
"""
import argparse
import os
import select
import signal
import sys
import time
import tty

CR = b"\r"
ETX = 0x03
STX = 0x02
BOOT_VERSION = "BOOT_1.0"
CAPTURE_CHANNELS = [("Capt_sPos", 4), ("Capt_iPos", 4), ("Capt_sCurr", 2), ("Capt_iVolt", 2), ("Capt_iln", 2),
                    ("Capt_iAnalog", 2), ("Capt_iBus", 1), ("Capt_lTemp", 2), ("Capt_lFollow", 4)]
DEFAULTS = {"p": "1", "s": "400", "o": "1000", "d": "1", "i": "50", "g": "2", ":CL_rotenc_type": "0",
            ":CL_motor_pp": "50", ":CL_rotenc_inc": "2000", ":gn": "1", ":gd": "1", ":mt": "1", ":temp_adc": "769"}
ENCODER_INC = 2000
ENCODER_INDEX = 37
NODES = "abcdefg"
MODE_BITS = {1: 0x10, 2: 0x10, 5: 0x20, 6: 0x30, 7: 0x40, 8: 0x40}


def crc8(data):
    crc = 0
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = ((crc << 1) ^ 0x07) & 0xFF if crc & 0x80 else (crc << 1) & 0xFF
    return crc


def to_int(text, default=0):
    try:
        return int(text)
    except (TypeError, ValueError):
        return default


class Motor:
    def __init__(self, address, version):
        self.address = address
        self.version = version
        self.values = {}
        self.records = {}
        self.position = 0
        self.travel = None  # (start time, start position, direction, steps or None, speed)
        self.reference = False
        self.position_error = False
        self.crc = False
        self.bootloader = False
        self.flash_frames = 0
        self.flash = {}  # block address -> the 1536 data bytes of its last "@:" frame
        self.program_running = False
        self.program_error = 0
        self.program = {}  # byte offset -> 16-bit word of the uploaded program
        self.messages = []
        self.capture = None  # (interval s, size, next time)

    def value(self, key, record=None):
        if record:
            return self.records.get(record, {}).get(key, DEFAULTS.get(key, "0"))
        return self.values.get(key, DEFAULTS.get(key, "0"))

    def current_position(self):
        if self.travel is not None:
            start, origin, direction, steps, speed = self.travel
            moved = int((time.monotonic() - start) * speed)
            if steps is not None and moved >= steps:
                self.position = origin + direction * steps
                self.travel = None
                if direction < 0 and self.position == 0 and to_int(self.value("p")) in (3, 4, 14):
                    self.reference = True
                self.end_run(to_int(self.value("p")), origin)
            else:
                self.position = origin + direction * moved
        return self.position

    def start_travel(self):
        self.current_position()
        mode = to_int(self.value("p"))
        steps = to_int(self.value("s"))
        speed = max(to_int(self.value("o"), 1000), 1)
        direction = 1 if to_int(self.value("d"), 1) else -1
        if mode == 2:
            direction = 1 if steps >= self.position else -1
            steps = abs(steps - self.position)
        elif mode in (3, 4, 14):
            direction, steps = -1, abs(self.position)
            self.reference = False
        elif mode in (5, 6):
            steps = None
        elif mode in (17, 18, 19):
            steps = 4 * to_int(self.value(":CL_motor_pp"))
        else:
            steps = abs(steps)
        self.travel = (time.monotonic(), self.position, direction, steps, speed)

    def continue_travel(self, steps=None, change=0):
        """Goes on with the running travel from here: steps left (None: as before), speed changed."""
        position = self.current_position()
        if self.travel is not None:
            start, origin, direction, old_steps, speed = self.travel
            if steps is None and old_steps is not None:
                steps = old_steps - abs(position - origin)
            self.travel = (time.monotonic(), position, direction, steps, max(speed + change, 1))

    def end_run(self, mode, origin):
        """Stores what a finished closed-loop run (p 17, 18, 19) has measured."""
        if mode == 17:
            for n, node in enumerate(NODES):
                angle = to_int(self.value("i")) * (n + 1) // len(NODES)
                self.values[":CL_la_" + node] = self.values[":CL_ola_l_" + node] = str(angle)
                self.values[":CL_ola_v_" + node] = str((n + 1) * to_int(self.value("o")))
                self.values[":CL_ola_i_" + node] = self.value("i")
        elif mode == 19:
            self.values[":CL_poscnt_offset"] = str((origin + ENCODER_INDEX) % (4 * to_int(self.value(":CL_motor_pp"))))
        elif mode == 18 and self.value("B") == "1":
            self.values[":CL_KP_v_Z"] = self.values[":CL_KP_s_Z"] = self.value("b")

    def encoder(self):
        inc = to_int(self.value(":CL_rotenc_inc"))
        return self.current_position() * ENCODER_INC // inc if inc else self.current_position()

    def stop_travel(self):
        self.current_position()
        if self.travel is not None and self.travel[3] is not None:
            self.position_error = True
        self.travel = None

    def status(self):
        self.current_position()
        status = 0x01 if self.travel is None else 0
        status |= 0x02 if self.reference else 0
        status |= 0x04 if self.position_error else 0
        status |= MODE_BITS.get(to_int(self.value("p")), 0)
        return "%03d" % status

    def record(self):
        pos = self.current_position()
        target = pos
        if self.travel is not None and self.travel[3] is not None:
            target = self.travel[1] + self.travel[2] * self.travel[3]
        samples = {"Capt_sPos": target, "Capt_iPos": pos, "Capt_sCurr": to_int(self.value("i")),
                   "Capt_iVolt": 370, "Capt_iln": 0, "Capt_iAnalog": 0, "Capt_iBus": 0, "Capt_lTemp": 300,
                   "Capt_lFollow": target - pos}
        data = b""
        for name, size in CAPTURE_CHANNELS:
            if to_int(self.value(":" + name)):
                data += (samples[name] & ((1 << (8 * size)) - 1)).to_bytes(size, "big")
        return data[:self.capture[1]].ljust(self.capture[1], b"\0")

    def handle(self, rest):
        """Answers one request (text after the address); returns the text after the echoed address."""
        if rest.startswith("Z") or rest.startswith("(J"):
            return self.handle_read_or_program(rest)
        if self.bootloader:
            return self.handle_bootloader(rest)
        if rest.startswith(":Capt_start="):
            interval, size, start = (to_int(v) for v in (rest.split("=", 1)[1].split(",") + ["0", "0"])[:3])
            self.capture = (max(interval, 1) / 1000.0, size, time.monotonic())
            if start:
                self.start_travel()
            return rest
        if rest == ":Capt_stop":
            self.capture = None
            return rest
        if rest.startswith(":"):
            return self.handle_named(rest)
        if rest in ("$", "C", "I", "v"):
            value = {"$": self.status, "C": lambda: "%+d" % self.current_position(),
                     "I": lambda: "%+d" % self.encoder(), "v": lambda: self.version}[rest]()
            return rest + value
        if rest == "@S":
            self.bootloader = True
            self.stop_travel()
            return rest
        if not rest:
            return "?"
        command, data = rest[0], rest[1:]
        if command == "A":
            self.start_travel()
        elif command == "S":
            self.stop_travel()
        elif command == "D":
            self.position_error = False
            if data:
                self.current_position()
                self.position = to_int(data, self.position)
        elif command == "c":
            self.current_position()
            self.position = 0
        elif command == "m":
            self.address = to_int(data, self.address)
        elif command == "~":
            self.values.clear()
            self.records.clear()
        elif command == ">":
            self.records[to_int(data)] = dict(self.values)
        elif command == "y":
            self.values.update(self.records.get(to_int(data), {}))
        elif command == "T" and to_int(self.value("p")) == 6:
            self.continue_travel(abs(to_int(self.value("s"))))
        elif command in "+-":
            self.continue_travel(change=100 if command == "+" else -100)
        elif command not in "%T":
            self.values[command] = data
        return rest

    def handle_named(self, rest):
        if "=" in rest:
            key, value = rest.split("=", 1)
        else:
            i = 1
            while i < len(rest) and (rest[i].isalpha() or rest[i] == "_"):
                i += 1
            key, value = rest[:i], rest[i:]
            if not value:
                return rest + self.named_value(key)
        self.values[key] = value
        if key == ":crc":
            self.crc = value == "1"
        return rest

    def named_value(self, key, record=None):
        value = self.value(":CL_enable" if key == ":CL_is_enabled" else key, record)
        if key == ":CL_is_enabled":
            value = "1" if to_int(value) else "0"
        return "%+d" % int(value) if value.lstrip("+-").isdigit() else value

    def handle_read_or_program(self, rest):
        body = rest.lstrip("Z")
        if body.startswith("(J"):
            return self.handle_program(rest, body[2:], rest.startswith("Z"))
        if self.bootloader:
            return rest + "?"
        i = 0
        while i < len(body) and body[i].isdigit():
            i += 1
        record, key = to_int(body[:i]), body[i:]
        if key.startswith(":"):
            return rest + self.named_value(key, record)
        if key == "m":
            return rest + str(self.address)
        return rest + self.value(key, record)

    def handle_program(self, rest, body, read):
        if read:
            return rest + (self.value("(JB") if body == "B" else str(self.program_error))
        if body == "A" or body == "S":
            if self.program_running == (body == "A"):
                self.program_error = 1 if body == "A" else 2
                return rest + "-"
            self.program_running = body == "A"
            if self.program_running:
                self.messages.extend("(Jl%d" % self.program[offset] for offset in sorted(self.program))
            return rest
        if body.startswith("B"):
            self.values["(JB"] = body[1:]
            return rest
        self.values["(J"] = body
        if to_int(body) >> 16 == 0:
            self.program.clear()
        self.program[to_int(body) >> 16] = to_int(body) & 0xFFFF
        if self.program_running:
            self.messages.append("(Jl%d" % to_int(body))
        return rest

    def store_frame(self, command, frame):
        """Keeps the data of an "@:" frame under its block address; "@C" empties the block."""
        block = int.from_bytes(frame[:3], "big")
        if command == "@:":
            self.flash[block] = frame[3:-1]
        else:
            self.flash.pop(block, None)

    def flashed_version(self):
        """Version text of the flashed image at address 0, None if it carries none."""
        words = self.flash.get(0, b"")
        text = bytes(b for i in range(0, len(words) - 2, 3) for b in (words[i + 2], words[i + 1], words[i])).split(b"\0")[0]
        return text.decode("ascii") if text and all(32 < b < 127 for b in text) else None

    def handle_bootloader(self, rest):
        if rest == "v":
            return rest + BOOT_VERSION
        if rest == " ":
            return rest + "02"
        if rest in ("@S", "B"):
            return rest + "K"
        if rest == "@E":
            self.bootloader = False
            self.version = self.flashed_version() or self.version
            return rest + "K"
        return rest + "?"


class Simulator:
    def __init__(self, port, addresses, version):
        self.port = port
        self.motors = {a: Motor(a, version) for a in addresses}
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        os.set_blocking(self.master, False)
        self.buffer = b""
        self.poll_since = None

    def link(self):
        if os.path.islink(self.port):
            os.unlink(self.port)
        os.symlink(os.ttyname(self.slave), self.port)

    def unlink(self):
        try:
            if os.readlink(self.port) == os.ttyname(self.slave):
                os.unlink(self.port)
        except OSError:
            pass

    def send(self, text, crc=False):
        data = text.encode("latin-1")
        if crc:
            data += bytes([ETX]) + ("%02X" % crc8(data)).encode()
        data += CR
        while data and select.select([], [self.master], [], 1.0)[1]:
            try:
                data = data[os.write(self.master, data):]
            except BlockingIOError:
                pass

    def frame_length(self, motor, head):
        """Payload length of a bootloader data frame that starts after head, None if not one."""
        if motor is not None and motor.bootloader and self.buffer[head:head + 2] in (b"@C", b"@:"):
            return 4 if self.buffer[head:head + 2] == b"@C" else 1540
        return None

    def process(self):
        """Handles every complete request in the buffer."""
        while True:
            start = self.buffer.find(b"#")
            if start < 0:
                self.buffer = b""
                return
            self.buffer = self.buffer[start:]
            head = 1
            while head < len(self.buffer) and (chr(self.buffer[head]).isdigit() or self.buffer[head] == ord("*")):
                head += 1
            address = self.buffer[1:head].decode()
            motor = self.motors.get(to_int(address, -1))
            if len(self.buffer) == 1 or self.buffer[1:2] == b"#":
                if len(self.buffer) == 1 and (self.poll_since is None or time.monotonic() - self.poll_since < 0.05):
                    self.poll_since = self.poll_since or time.monotonic()
                    return
                self.poll_since = None
                self.buffer = self.buffer[1:]
                self.answer_poll()
                continue
            self.poll_since = None
            payload = self.frame_length(motor, head)
            if payload is not None:
                if len(self.buffer) < head + 2 + payload:
                    return
                frame = self.buffer[head + 2:head + 2 + payload]
                command = self.buffer[head:head + 2].decode()
                self.buffer = self.buffer[head + 2 + payload:]
                if self.buffer.startswith(CR):
                    self.buffer = self.buffer[1:]
                motor.flash_frames += 1
                if sum(frame) & 0xFF == 0:
                    motor.store_frame(command, frame)
                self.send(address.zfill(3) + command + ("K" if sum(frame) & 0xFF == 0 else "?"))
                continue
            end = self.buffer.find(CR)
            if end < 0:
                return
            line, self.buffer = self.buffer[:end], self.buffer[end + 1:]
            self.answer(line, head, address, motor)

    def answer(self, line, head, address, motor):
        framed = len(line) >= 3 and line[-3] == ETX
        if framed:
            body = line[:-3]
            valid = ("%02X" % crc8(body)).encode() == line[-2:]
        else:
            body, valid = line, True
        rest = body[head:].decode("latin-1")
        if motor is None and address == "*" and rest.startswith("Z") and self.motors:
            motor = self.motors[min(self.motors)]
        if motor is None:
            if address == "*":
                for m in self.motors.values():
                    m.handle(rest)
            return
        expected = motor.crc and not motor.bootloader
        if expected != framed or not valid:
            self.send(address.zfill(3) + rest + "?", expected)
            return
        reply = motor.handle(rest)
        if reply == "?":
            reply = rest + "?"
        padded = address if rest.lstrip("Z").startswith("(J") else address.zfill(3)
        self.send(padded + reply, framed)
        if rest.startswith("m"):
            self.motors = {m.address: m for m in self.motors.values()}

    def answer_poll(self):
        for motor in self.motors.values():
            if motor.messages:
                self.send(str(motor.address) + motor.messages.pop(0), motor.crc)
                return

    def stream(self):
        now = time.monotonic()
        for motor in self.motors.values():
            if motor.capture is not None and now >= motor.capture[2]:
                interval, size, due = motor.capture
                motor.capture = (interval, size, max(due + interval, now))
                try:
                    os.write(self.master, bytes([STX]) + motor.record().hex().upper().encode() + CR)
                except BlockingIOError:
                    pass  # nobody reads the port: the sample is lost

    def run(self):
        while True:
            readable, _, _ = select.select([self.master], [], [], 0.005)
            if readable:
                try:
                    self.buffer += os.read(self.master, 65536)
                except BlockingIOError:
                    pass
            self.process()
            self.stream()


def main():
    parser = argparse.ArgumentParser(description="Simulated RS485 stepper motor controller on a pseudo-terminal.")
    parser.add_argument("--port", default="/dev/ttyUSB0")
    parser.add_argument("--addresses", default="1,2")
    parser.add_argument("--version", default="SMCI47-S_RS485_2.6_09-12-15")
    args = parser.parse_args()
    simulator = Simulator(args.port, [int(a) for a in args.addresses.split(",")], args.version)
    simulator.link()

    def stop(signum, frame):
        simulator.unlink()
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("READY " + args.port, flush=True)
    try:
        simulator.run()
    finally:
        simulator.unlink()


if __name__ == "__main__":
    main()
