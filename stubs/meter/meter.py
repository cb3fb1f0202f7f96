#!/usr/bin/env python3
"""Stand-in for the blood meter, a device these machines can't have.

Answers DalnoLio's three commands at once: {L#..} the number of unread records, {D#..} the
current record, {P#..} mark it read. Replies are framed as the meter frames them:
'{' + body + '#' + checksum + '}', the checksum being the XOR of the bytes from index 1 up to
and including '#', with 0x80 set. The records are the bodies in a text file, one a line, for
example D95,01,2612101030,00 (value, mode, stamp YYMMDDhhmm, ...) or, for BP,
D120,80,01,2612101030,00 (systolic, diastolic, mode, stamp, ...).

    meter.py RECORDS             serial: opens a pseudo-terminal and prints its name
    meter.py RECORDS --tcp PORT  Bluetooth: listens on this machine's PORT (stubs/Bluetooth)
"""
import os
import socket
import sys
import tty


def frame(body):
    data = b"{" + body.encode("ascii") + b"#"
    checksum = 0
    for byte in data[1:]:
        checksum ^= byte
    return data + bytes([checksum | 0x80]) + b"}"


class Meter:
    def __init__(self, records):
        self.records = records
        self.current = 0

    def answer(self, command):
        if command == ord("L"):
            return frame("L%d" % (len(self.records) - self.current))
        if command == ord("D"):
            return frame(self.records[self.current] if self.current < len(self.records) else "D")
        if command == ord("P"):
            self.current += 1
            return frame("P")
        return b""


def serve(read, write, meter):
    buffer = b""
    while True:
        data = read()
        if not data:
            return
        buffer += data
        while b"}" in buffer:
            command, buffer = buffer.split(b"}", 1)
            start = command.rfind(b"{")
            if start >= 0 and len(command) > start + 1:
                write(meter.answer(command[start + 1]))


def main():
    with open(sys.argv[1]) as records:
        meter = Meter([line.strip() for line in records if line.strip()])
    if "--tcp" in sys.argv:
        server = socket.create_server(("localhost", int(sys.argv[sys.argv.index("--tcp") + 1])))
        print("listening", flush=True)
        while True:
            connection, _ = server.accept()
            with connection:
                serve(lambda: connection.recv(1024), connection.sendall, meter)
    master, slave = os.openpty()
    tty.setraw(slave)
    print(os.ttyname(slave), flush=True)
    serve(lambda: os.read(master, 1024), lambda data: os.write(master, data), meter)


if __name__ == "__main__":
    main()
