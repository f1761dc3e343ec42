#!/usr/bin/env python3
"""Stand-in for the switch controller (up to 16 outlets) that both windows drive; the real
device can't be had here. It holds the outlet states and settings, works out every answer from
the frames it receives, and prints one line per frame: its bytes in hex and what it did.

A frame is CA 20 ID CMD N <N bytes> AC; ID FE is broadcast.
  stubs/device.py [--id 1] [--state 0x0000] [--tcp PORT] [--serial PATH]
--tcp listens on 127.0.0.1:PORT; --serial links PATH (COM3, say, in the folder the window starts
from) to a raw pseudo-terminal. It ends on SIGTERM or Ctrl-C and removes that link.
"""
import argparse
import os
import select
import signal
import socket
import sys
import tty

SETTINGS = {0x10: "id", 0x11: "power-on states", 0x15: "power-on mode", 0x1F: "interlock mask",
            0x30: "open delays 1-8", 0x50: "open delays 9-16",
            0x40: "close delays 1-8", 0x60: "close delays 9-16"}


class Device:
    def __init__(self, ident, state):
        self.id = ident
        self.state = state
        self.settings = {}
        self.locked = False

    def frame(self, f):
        """Acts on one whole frame and returns the answer bytes (empty for none) and the words."""
        if f[2] not in (self.id, 0xFE):
            return b"", "not for id %d" % self.id
        cmd, head = f[3], bytes(f[:4])
        if cmd == 0x18:
            bit = 1 << (f[5] - 1)
            self.state = self.state | bit if f[6] else self.state & ~bit
            return head + bytes(f[5:7]), "outlet %d %s" % (f[5], "on" if f[6] else "off")
        if cmd == 0x19:
            n = f[4] // 2
            masks = int.from_bytes(f[5:5 + n], "little")
            states = int.from_bytes(f[5 + n:5 + 2 * n], "little")
            self.state = self.state & ~masks | states & masks
            return b"", "outlets 1-%d mask %s states %s delay %02X" % (
                8 * n, f[5:5 + n].hex().upper(), f[5 + n:5 + 2 * n].hex().upper(), f[5 + 2 * n])
        if cmd == 0x20:
            return head + self.state.to_bytes(2, "little"), "status %04X" % self.state
        if cmd == 0xCC:
            name, values = f[6], bytes(f[8:8 + f[7]])
            self.settings[name] = values
            if name == 0x10:
                words = "id %d -> %d" % (self.id, values[0])
                self.id = values[0]
            elif name in (0x30, 0x40, 0x50, 0x60):
                words = "%s: %s" % (SETTINGS[name], " ".join(str(v) for v in values[::2]))
            else:
                words = "%s %s" % (SETTINGS.get(name, "setting %02X" % name), values.hex().upper())
            return bytes([0xCA, 0x90, self.id, 0xAC]), words
        if cmd == 0xCF:
            self.locked = f[5] == 0
            return bytes([0xCA, 0x90, self.id, 0xAC]), "panel locked" if self.locked else "panel unlocked"
        return bytes([0xCA, 0x91, self.id, 0xAC]), "unknown command %02X" % cmd

    def bad(self, buf, send):
        """Answers bytes that don't hold together as a frame with a failure, and drops them."""
        print(buf.hex(" ").upper(), "| bad frame", flush=True)
        send(bytes([0xCA, 0x91, self.id, 0xAC]))
        buf.clear()

    def feed(self, buf, send):
        """Takes the whole frames from the start of buf, answers them with send, keeps the rest."""
        while len(buf) >= 5:
            size = buf[4] + 6
            if buf[0] != 0xCA or len(buf) >= size and buf[size - 1] != 0xAC:
                return self.bad(buf, send)
            if len(buf) < size:
                return
            f = bytes(buf[:size])
            del buf[:size]
            answer, words = self.frame(f)
            print(f.hex(" ").upper(), "|", words, flush=True)
            if answer:
                send(answer)


def main():
    p = argparse.ArgumentParser(description="Stand-in for the switch controller.")
    p.add_argument("--id", type=int, default=1)
    p.add_argument("--state", type=lambda s: int(s, 0), default=0)
    p.add_argument("--tcp", type=int)
    p.add_argument("--serial")
    a = p.parse_args()
    device = Device(a.id, a.state)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))

    links = {}  # each TCP link -> its unread bytes
    server = master = None
    serial_open, serial_buf = False, bytearray()
    if a.tcp is not None:
        server = socket.socket()
        server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        server.bind(("127.0.0.1", a.tcp))
        server.listen()
        print("device %d listening on tcp 127.0.0.1:%d" % (device.id, a.tcp), flush=True)
    if a.serial:
        master, slave = os.openpty()
        tty.setraw(slave)
        os.set_blocking(master, False)
        os.symlink(os.ttyname(slave), a.serial)
        print("device %d on serial %s -> %s" % (device.id, a.serial, os.ttyname(slave)), flush=True)
        os.close(slave)
    try:
        while True:
            watched = list(links) + [s for s in (server, master if serial_open else None) if s is not None]
            ready = select.select(watched, [], [], 0.1)[0]
            if server in ready:
                links[server.accept()[0]] = bytearray()
                print("tcp link opened", flush=True)
            for s in list(links):
                try:
                    data = s.recv(1024) if s in ready else None
                except ConnectionResetError:
                    data = b""
                if data == b"":
                    print("tcp link closed", flush=True)
                    s.close()
                    del links[s]
                elif data:
                    links[s] += data
                    device.feed(links[s], s.sendall)
                elif links[s]:  # a frame cut short, with nothing more in a round
                    device.bad(links[s], s.sendall)
            if master is None or serial_open and master not in ready and not serial_buf:
                continue
            # While no one holds the pseudo-terminal its master reads fail, so it is tried each round.
            try:
                data = os.read(master, 1024)
            except BlockingIOError:
                data = b""
            except OSError:
                if serial_open:
                    print("serial link closed", flush=True)
                serial_open = False
                serial_buf.clear()
                continue
            serial_open = True
            serial_buf += data
            if data:
                device.feed(serial_buf, lambda b: os.write(master, b))
            elif serial_buf:  # a frame cut short, with nothing more in a round
                device.bad(serial_buf, lambda b: os.write(master, b))
    except KeyboardInterrupt:
        pass
    finally:
        if a.serial and os.path.islink(a.serial):
            os.remove(a.serial)


if __name__ == "__main__":
    main()
