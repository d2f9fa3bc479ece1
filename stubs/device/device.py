#!/usr/bin/env python3
"""Stand-in for the tracking device on one end of a serial line (a pseudo-terminal).

It echoes every line it receives and answers it: wake-up and sleep, its versions and IMEI, and
the AT+GTXXX configuration commands, which it stores (one text per entry for the multi-entry
commands) and gives back on a read. A wrong password is answered "Password error", anything else
it does not know "ERROR". GTCFG sets its password. It prints every command it receives.

Firmware upgrade: AT+QFCT=0302 answers its firmware version, AT+QFCT=0803 jumps to the
bootloader, which answers the first handshake bytes (0x55/0x5A) with 100 ACK bytes (0x33), a
pause and one ACK (ready), then ACKs each packet (2-byte big-endian length, then that many
bytes). After a second of silence it prints what it received and goes back to AT commands.

    device.py PORT [--password PW] [--config FILE]

FILE holds "AT+GTXXX=..." lines (a file saved by the tool) as the stored configuration.
"""
import argparse
import os
import re
import select
import sys
import time

MODEL = "GV350M"
MULTI = {"GTFFC", "GTGEO", "GTPEO", "GTSPD", "GTTMP", "GTIOB", "GTURT", "GTCLT", "GTFSC", "GTCMD", "GTUDF"}
WRITE = re.compile(r"^AT\+(GT[A-Z]{3})=(.*)$")
READ = re.compile(r'^AT\+(GT[A-Z]{3})\?"(.*)"$')
FIRMWARE = MODEL + "_R01A02V01"
ACK = b"\x33"
HANDSHAKE = b"\x55\x5a"


class Device:
    def __init__(self, password):
        self.password = password
        self.stored = {}  # code -> {entry: text after '='}

    def store(self, code, text):
        fields = text.split(",")
        entry = int(fields[1]) if code in MULTI and len(fields) > 1 and fields[1].isdigit() else 0
        self.stored.setdefault(code, {})[entry] = text
        if code == "GTCFG" and len(fields) > 1:
            self.password = fields[1]

    def answer(self, line):
        """The lines that answer one received line."""
        simple = {
            "AT+ESLP=0": ["OK"],
            "AT+ESLP=1": ["OK"],
            "AT+MCUCMD=1": [FIRMWARE, "OK"],
            "AT+MCUCMD=17": [MODEL + "_HW_V1.2", "OK"],
            "AT+IDVER": ["Protocol_Version:0C0102", "OK"],
            "AT+QFCT=0217": ['pIMEI:"861585040012345"', "  OK"],
            "AT+QFCT=0302": [FIRMWARE, "OK"],
            "AT+QFCT=0803": ["mcu_jump_to_bootloader"],
        }
        if line in simple:
            return simple[line]
        write, read = WRITE.match(line), READ.match(line)
        if write:
            if write.group(2).split(",")[0] != self.password:
                return ["Password error"]
            self.store(write.group(1), write.group(2))
            return ["OK"]
        if read:
            if read.group(2) != self.password:
                return ["Password error"]
            entries = self.stored.get(read.group(1), {})
            return ["+%s:%s,%s" % (read.group(1), MODEL, entries[n]) for n in sorted(entries)] + ["OK"]
        return ["ERROR"]


class Bootloader:
    """Takes the upgrade after the jump: the handshake, then one ACK per whole packet."""

    def __init__(self, write):
        self.write = write
        self.ready = False
        self.buffer = b""
        self.bytes = 0
        self.packets = 0

    def feed(self, data):
        if not self.ready:
            if any(byte in HANDSHAKE for byte in data):
                self.write(ACK * 100)
                time.sleep(0.3)
                self.write(ACK)
                self.ready = True
            return
        self.buffer += data
        while True:
            # Handshake bytes still on the line before the first packet are not a packet.
            if self.packets == 0:
                self.buffer = self.buffer.lstrip(HANDSHAKE)
            if len(self.buffer) < 2:
                return
            length = self.buffer[0] * 0x100 + self.buffer[1]
            if len(self.buffer) < 2 + length:
                return
            self.buffer = self.buffer[2 + length:]
            self.bytes += length
            self.packets += 1
            self.write(ACK)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("port")
    parser.add_argument("--password", default="gv350m")
    parser.add_argument("--config")
    options = parser.parse_args()
    device = Device(options.password)
    if options.config:
        with open(options.config) as config:
            for line in config:
                write = WRITE.match(line.strip())
                if write:
                    device.store(write.group(1), write.group(2))
    fd = os.open(options.port, os.O_RDWR | os.O_NOCTTY)
    print("device: listening on", options.port, flush=True)
    pending = b""
    bootloader = None
    while True:
        if bootloader and not select.select([fd], [], [], 1.0)[0]:
            print("device: upgrade received %d bytes in %d packets" % (bootloader.bytes, bootloader.packets), flush=True)
            bootloader = None
            continue
        data = os.read(fd, 4096)
        if not data:
            break
        if bootloader:
            bootloader.feed(data)
            continue
        pending += data
        while b"\n" in pending and not bootloader:
            raw, pending = pending.split(b"\n", 1)
            line = raw.decode("latin-1").strip("\r")
            if not line:
                continue
            print("device: received", line, flush=True)
            reply = [line] + device.answer(line)
            os.write(fd, "".join(text + "\r\n" for text in reply).encode("latin-1"))
            if line == "AT+QFCT=0803":
                print("device: bootloader started", flush=True)
                bootloader = Bootloader(lambda data: os.write(fd, data))
                bootloader.feed(pending)
                pending = b""


if __name__ == "__main__":
    sys.exit(main())
