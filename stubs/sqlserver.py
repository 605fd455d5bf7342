# Stand-in for SQL Server, which cannot run here: just enough TDS for Mono's SqlClient (PRELOGIN
# without encryption, LOGIN7, batches, RPC). Prints each request, keeps no data, answers "done".
import re
import socketserver
import struct
import sys


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def done(token=0xFD):
    return struct.pack("<BHHQ", token, 0, 0, 0)


def envchange(kind, new, old=b"\x00"):
    body = bytes([kind]) + new + old
    return struct.pack("<BH", 0xE3, len(body)) + body


def login_reply(database):
    ack = b"\x01\x74\x00\x00\x04" + b_varchar("sqlserver.py") + b"\x0b\x00\x00\x00"
    return (envchange(1, b_varchar(database or "master")) + envchange(7, b"\x05\x09\x04\xd0\x00\x34")
            + struct.pack("<BH", 0xAD, len(ack)) + ack + done())


# PRELOGIN answer: version 11.0, encryption not supported (2), instance ok, no MARS.
PRELOGIN = bytes.fromhex("00001500060100 1b00010200 1c00010400 1d0001ff 0b0000000000 02 00 00".replace(" ", ""))


def texts(data):
    return [run.decode("utf-16-le") for run in re.findall(rb"(?:[\t\n\r\x20-\x7e]\x00){2,}", data)]


class Session(socketserver.BaseRequestHandler):
    def send(self, payload):
        self.request.sendall(struct.pack(">BBHHBB", 0x04, 0x01, len(payload) + 8, 0, 1, 0) + payload)

    def receive(self, stream):
        kind, data, status = None, b"", 0
        while not status & 0x01:
            header = stream.read(8)
            if len(header) < 8:
                return None, None
            kind, status, length = struct.unpack(">BBH", header[:4])
            data += stream.read(length - 8)
        return kind, data

    def handle(self):
        stream = self.request.makefile("rb")
        while True:
            kind, data = self.receive(stream)
            if kind is None:
                return
            if kind == 0x12:
                self.send(PRELOGIN)
            elif kind == 0x10:
                at, length = struct.unpack_from("<HH", data, 68)
                database = data[at:at + 2 * length].decode("utf-16-le")
                print("LOGIN database=" + database, flush=True)
                self.send(login_reply(database))
            elif kind == 0x01:
                text = data[struct.unpack_from("<I", data, 0)[0]:].decode("utf-16-le")
                print("BATCH\n  " + text.replace("\n", "\n  "), flush=True)
                self.send(done())
            elif kind == 0x03:
                print("RPC\n  " + "\n  ".join(texts(data)), flush=True)
                self.send(b"\x79\x00\x00\x00\x00" + done(0xFE))
            else:
                self.send(done())


socketserver.ThreadingTCPServer.allow_reuse_address = True
port = int(sys.argv[1]) if len(sys.argv) > 1 else 1433
print("listening on 127.0.0.1:%d" % port, flush=True)
socketserver.ThreadingTCPServer(("127.0.0.1", port), Session).serve_forever()
