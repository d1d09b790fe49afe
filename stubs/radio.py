#!/usr/bin/env python3
"""Stand-in for the radio on its programming cable (a device, not rebuilt): opens a
pseudo-terminal, links it at PATH and answers the write session that Form4.writeHandle runs,
every reply computed from what it receives. After 'E' its memory is written to --memory."""
import argparse
import os
import tty

HANDSHAKE = b"PROGRAM"  # Form1.HandshakeData


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument("path", help="where the port is linked, e.g. /dev/ttyUSB9")
    parser.add_argument("--model", type=int, default=3, help="model byte (default 3, as programDataDefault)")
    parser.add_argument("--password", default="", help="the radio's password (default none: 0xFF bytes)")
    parser.add_argument("--memory", default="radio.bin", help="file the memory is written to")
    parser.add_argument("--unplug-after", type=int, help="commands answered before the cable is pulled")
    args = parser.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)  # kept open, so reads go on while the program closes and opens the port
    if os.path.lexists(args.path):
        os.remove(args.path)
    os.symlink(os.ttyname(slave), args.path)

    def read(count):
        data = b""
        while len(data) < count:
            data += os.read(master, count - len(data))
        return data

    password = args.password.encode()[:6].ljust(6, b"\xff")
    memory = bytearray()
    challenge = 0
    commands = 0
    while True:
        command = read(1)
        if commands == args.unplug_after:
            return
        commands += 1
        if command == HANDSHAKE[:1]:
            if read(len(HANDSHAKE) - 1) == HANDSHAKE[1:]:
                os.write(master, b"A")
        elif command == b"M":
            challenge = read(1)[0]
            os.write(master, b"DCRI" + b"0123456789" + bytes([args.model, ~challenge & 0xFF]))
        elif command == b"C":
            masked = read(6)
            sent = bytes(masked[i] ^ (challenge << (i + 1) & 0xFF) for i in range(6))
            os.write(master, b"A" if sent == password else b"N")
        elif command == b"W":
            address_low, address_high, length = read(3)
            data = read(length)
            if sum(data) & 0xFF != read(1)[0]:
                os.write(master, b"N")
                continue
            address = address_low | address_high << 8
            memory.extend(bytes(max(0, address + length - len(memory))))
            memory[address:address + length] = data
            os.write(master, b"A")
        elif command == b"S":
            password = read(6)
            os.write(master, b"A")
        elif command == b"E":
            with open(args.memory, "wb") as memory_file:
                memory_file.write(memory)
            os.write(master, b"E")


if __name__ == "__main__":
    main()
