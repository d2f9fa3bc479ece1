#!/usr/bin/env python3
"""Stand-in for the GV350M tracking device on one end of a serial line (a pseudo-terminal).

It echoes every line it receives and answers it: wake-up and sleep, its versions and IMEI, and
the AT+GTXXX configuration commands, which it stores (one text per entry for the multi-entry
commands) and gives back on a read. A wrong password is answered "Password error", anything else
it does not know "ERROR". GTCFG sets its password. It prints every command it receives.

    device.py PORT [--password PW] [--config FILE]

FILE holds "AT+GTXXX=..." lines (a file saved by the tool) as the stored configuration.
"""
import argparse
import os
import re
import sys

MODEL = "GV350M"
MULTI = {"GTFFC", "GTGEO", "GTPEO", "GTSPD", "GTTMP", "GTIOB", "GTURT", "GTCLT", "GTFSC", "GTCMD", "GTUDF"}
WRITE = re.compile(r"^AT\+(GT[A-Z]{3})=(.*)$")
READ = re.compile(r'^AT\+(GT[A-Z]{3})\?"(.*)"$')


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
            "AT+MCUCMD=1": [MODEL + "_R01A02V01", "OK"],
            "AT+MCUCMD=17": [MODEL + "_HW_V1.2", "OK"],
            "AT+IDVER": ["Protocol_Version:0C0102", "OK"],
            "AT+QFCT=0217": ['pIMEI:"861585040012345"', "  OK"],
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
    while True:
        data = os.read(fd, 4096)
        if not data:
            break
        pending += data
        while b"\n" in pending:
            raw, pending = pending.split(b"\n", 1)
            line = raw.decode("latin-1").strip("\r")
            if not line:
                continue
            print("device: received", line, flush=True)
            reply = [line] + device.answer(line)
            os.write(fd, "".join(text + "\r\n" for text in reply).encode("latin-1"))


if __name__ == "__main__":
    sys.exit(main())
