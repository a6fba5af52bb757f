#!/usr/bin/env python3
"""Stand-in for SQL Server (not SQL Server): speaks the part of TDS 7.4 that Mono's SqlClient
uses for MsSqlCommand, and runs the SQL on an in-memory SQLite database.

PRELOGIN (no encryption), LOGIN7 for one user and password, SQL batches, RPC (sp_executesql, and
procedures defined by an earlier batch "CREATE PROCEDURE name AS statement") and transaction
manager requests (begin, commit, rollback).

Usage: python3 sql_server.py PORT USER PASSWORD
"""
import datetime
import re
import socket
import sqlite3
import struct
import sys
import threading

PRELOGIN, LOGIN7, SQL_BATCH, RPC, ATTENTION, TRANSACTION_MANAGER, REPLY = 0x12, 0x10, 0x01, 0x03, 0x06, 0x0E, 0x04
DONE_MORE, DONE_ERROR, DONE_INXACT, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x04, 0x10, 0x20
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])
PACKET_SIZE = 4096
SP_EXECUTESQL = 10


def b_varchar(text):
    data = text.encode("utf-16-le")
    return bytes([len(text)]) + data


def us_varchar(text):
    return struct.pack("<H", len(text)) + text.encode("utf-16-le")


def token(kind, body):
    return bytes([kind]) + struct.pack("<H", len(body)) + body


def done(status=0, count=0, kind=0xFD, command=0):
    return bytes([kind]) + struct.pack("<HHQ", status, command, count)


def error(number, message, severity=16):
    return token(0xAA, struct.pack("<IBB", number, 1, severity) + us_varchar(message) +
                 b_varchar("sqlstandin") + b_varchar("") + struct.pack("<I", 1))


def env_change(kind, new, old):
    return token(0xE3, bytes([kind]) + new + old)


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        chunk = self.data[self.pos:self.pos + n]
        self.pos += n
        return chunk

    def unpack(self, fmt):
        return struct.unpack("<" + fmt, self.take(struct.calcsize("<" + fmt)))[0]

    def text(self, chars):
        return self.take(chars * 2).decode("utf-16-le")

    def skip_all_headers(self):
        self.pos += self.unpack("I")

    def value(self):
        """One TYPE_INFO and its value, as a Python value."""
        kind = self.unpack("B")
        fixed = {0x30: "B", 0x34: "h", 0x38: "i", 0x7F: "q", 0x32: "?", 0x3B: "f", 0x3E: "d"}
        if kind in fixed:
            return self.unpack(fixed[kind])
        if kind in (0x26, 0x68, 0x6D, 0x6F, 0x24):
            self.take(1)
            size = self.unpack("B")
            raw = self.take(size)
            if size == 0:
                return None
            if kind == 0x26:
                return int.from_bytes(raw, "little", signed=True)
            if kind == 0x68:
                return raw[0] != 0
            if kind == 0x6D:
                return struct.unpack("<f" if size == 4 else "<d", raw)[0]
            if kind == 0x6F:
                if size == 4:
                    days, minutes = struct.unpack("<HH", raw)
                    moment = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, minutes=minutes)
                else:
                    days, ticks = struct.unpack("<iI", raw)
                    moment = datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=ticks * 10 / 3)
                return moment.isoformat(" ")
            return raw.hex()
        if kind in (0x6A, 0x6C):
            self.take(1)
            scale = self.take(2)[1]
            size = self.unpack("B")
            if size == 0:
                return None
            raw = self.take(size)
            number = int.from_bytes(raw[1:], "little") * (1 if raw[0] else -1)
            return number / 10 ** scale if scale else number
        if kind in (0xE7, 0xEF, 0xA7, 0xAF, 0xA5, 0xAD):
            max_size = self.unpack("H")
            if kind not in (0xA5, 0xAD):
                self.take(5)
            if max_size == 0xFFFF:
                total = self.unpack("Q")
                if total == 0xFFFFFFFFFFFFFFFF:
                    return None
                raw = b""
                while True:
                    chunk = self.unpack("I")
                    if chunk == 0:
                        break
                    raw += self.take(chunk)
            else:
                size = self.unpack("H")
                if size == 0xFFFF:
                    return None
                raw = self.take(size)
            if kind in (0xE7, 0xEF):
                return raw.decode("utf-16-le")
            return raw.decode("latin-1") if kind in (0xA7, 0xAF) else raw
        raise ValueError("Unsupported parameter type 0x%02X" % kind)


def split_statements(sql):
    statements, current, quoted = [], "", False
    for ch in sql:
        if ch == "'":
            quoted = not quoted
        if ch == ";" and not quoted:
            statements.append(current)
            current = ""
        else:
            current += ch
    statements.append(current)
    return [s.strip() for s in statements if s.strip()]


class BigInt(int):
    """A value of a column declared bigint."""


# Declared types tell only bigint apart; date and timestamp columns stay text, as SQLite keeps them.
sqlite3.register_converter("bigint", BigInt)
for name in ("date", "timestamp"):
    sqlite3.register_converter(name, bytes.decode)


def result_set(cursor, rows):
    """COLMETADATA and ROW tokens for rows of a query. Integers are int, as SQL Server gives an int
    column or COUNT(*), unless the column is declared bigint or a value passes the 32-bit range."""
    columns = []
    for i in range(len(cursor.description)):
        values = [row[i] for row in rows if row[i] is not None]
        if values and all(isinstance(v, int) for v in values):
            wide = any(isinstance(v, BigInt) or not -2**31 <= v < 2**31 for v in values)
            columns.append("bigint" if wide else "int")
        elif values and all(isinstance(v, (int, float)) for v in values):
            columns.append("float")
        else:
            columns.append("text")
    out = bytes([0x81]) + struct.pack("<H", len(columns))
    for kind, description in zip(columns, cursor.description):
        out += struct.pack("<IH", 0, 0x0001)
        out += {"int": bytes([0x26, 4]), "bigint": bytes([0x26, 8]), "float": bytes([0x6D, 8]),
                "text": bytes([0xE7]) + struct.pack("<H", 8000) + COLLATION}[kind]
        out += b_varchar(description[0])
    for row in rows:
        out += bytes([0xD1])
        for kind, value in zip(columns, row):
            if kind == "text":
                data = None if value is None else str(value).encode("utf-16-le")
                out += b"\xff\xff" if data is None else struct.pack("<H", len(data)) + data
            elif value is None:
                out += b"\x00"
            else:
                size, code = {"int": (4, "<i"), "bigint": (8, "<q"), "float": (8, "<d")}[kind]
                out += bytes([size]) + struct.pack(code, value)
    return out


class Server:
    def __init__(self, user, password):
        self.user, self.password = user, password
        self.db = sqlite3.connect(":memory:", check_same_thread=False, isolation_level=None,
                                  detect_types=sqlite3.PARSE_DECLTYPES)
        self.lock = threading.Lock()
        self.procedures = {}

    def run(self, sql, parameters, done_kind):
        """Runs each statement; gives the reply tokens and whether an error occurred."""
        out = b""
        statements = split_statements(sql)
        for n, statement in enumerate(statements):
            more = DONE_MORE if n < len(statements) - 1 else 0
            procedure = re.match(r"CREATE\s+PROC(?:EDURE)?\s+\[?([\w.]+)\]?.*?\bAS\s+(.*)$", statement, re.I | re.S)
            if procedure:
                self.procedures[procedure.group(1).lower()] = procedure.group(2)
                out += done(more, kind=done_kind)
                continue
            try:
                with self.lock:
                    cursor = self.db.execute(statement, parameters)
                    rows = cursor.fetchall() if cursor.description else None
            except (sqlite3.Error, ValueError) as e:
                return out + error(50000, str(e)) + done(DONE_ERROR, kind=done_kind), True
            if rows is not None:
                out += result_set(cursor, rows) + done(more | DONE_COUNT, len(rows), done_kind, 0xC1)
            elif cursor.rowcount >= 0:
                out += done(more | DONE_COUNT, cursor.rowcount, done_kind)
            else:
                out += done(more, kind=done_kind)
        return out, False

    def login(self, data):
        fields = Reader(data, 36)
        offsets = [(fields.unpack("H"), fields.unpack("H")) for _ in range(3)]
        user = data[offsets[1][0]:offsets[1][0] + offsets[1][1] * 2].decode("utf-16-le")
        scrambled = data[offsets[2][0]:offsets[2][0] + offsets[2][1] * 2]
        password = bytes((((b ^ 0xA5) & 0x0F) << 4) | ((b ^ 0xA5) >> 4) for b in scrambled).decode("utf-16-le")
        if (user, password) != (self.user, self.password):
            return error(18456, "Login failed for user '%s'." % user, 14) + done(DONE_ERROR)
        return (env_change(1, b_varchar("master"), b_varchar("")) +
                env_change(7, bytes([5]) + COLLATION, b"\x00") +
                env_change(4, b_varchar(str(PACKET_SIZE)), b_varchar(str(PACKET_SIZE))) +
                token(0xAD, bytes([1]) + bytes([0x74, 0, 0, 4]) + b_varchar("sqlstandin") + bytes([12, 0, 7, 0xD0])) +
                done())

    def rpc(self, data):
        reader = Reader(data)
        reader.skip_all_headers()
        length = reader.unpack("H")
        name = reader.unpack("H") if length == 0xFFFF else reader.text(length).strip("[]").lower()
        reader.take(2)
        parameters = []
        while reader.pos < len(data):
            param = reader.text(reader.unpack("B"))
            reader.take(1)
            parameters.append((param, reader.value()))
        if name == SP_EXECUTESQL:
            sql, parameters = parameters[0][1], parameters[2:]
        elif name in self.procedures:
            sql = self.procedures[name]
        else:
            return error(2812, "Could not find stored procedure '%s'." % name) + done(DONE_ERROR, kind=0xFE)
        out, failed = self.run(sql, {p.lstrip("@"): v for p, v in parameters}, 0xFF)
        return out + bytes([0x79]) + struct.pack("<i", 1 if failed else 0) + done(DONE_ERROR if failed else 0, kind=0xFE)

    def transaction(self, data):
        reader = Reader(data)
        reader.skip_all_headers()
        request = reader.unpack("H")
        descriptor = struct.pack("<Q", 1)
        with self.lock:
            if request == 5:
                self.db.execute("BEGIN")
                return env_change(8, bytes([8]) + descriptor, b"\x00") + done()
            if request in (7, 8):
                self.db.execute("COMMIT" if request == 7 else "ROLLBACK")
                return env_change(9 if request == 7 else 10, b"\x00", bytes([8]) + descriptor) + done()
        return error(50000, "Unsupported transaction request %d" % request) + done(DONE_ERROR)

    def answer(self, kind, data):
        if kind == PRELOGIN:
            options = [(0, bytes([14, 0, 7, 0xD0, 0, 0])), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
            header_size = len(options) * 5 + 1
            out, body = b"", b""
            for option, value in options:
                out += struct.pack(">BHH", option, header_size + len(body), len(value))
                body += value
            return out + b"\xff" + body
        if kind == LOGIN7:
            return self.login(data)
        if kind == SQL_BATCH:
            reader = Reader(data)
            reader.skip_all_headers()
            return self.run(data[reader.pos:].decode("utf-16-le"), {}, 0xFD)[0]
        if kind == RPC:
            return self.rpc(data)
        if kind == TRANSACTION_MANAGER:
            return self.transaction(data)
        if kind == ATTENTION:
            return done(DONE_ATTN)
        return error(50000, "Unsupported request %d" % kind) + done(DONE_ERROR)

    def serve(self, connection):
        with connection:
            while True:
                kind, data = None, b""
                while True:
                    header = self.receive(connection, 8)
                    if header is None:
                        return
                    kind, status, length = header[0], header[1], struct.unpack(">H", header[2:4])[0]
                    data += self.receive(connection, length - 8) or b""
                    if status & 0x01:
                        break
                try:
                    reply = self.answer(kind, data)
                except Exception as e:
                    reply = error(50000, "Stand-in could not read the request: %s" % e) + done(DONE_ERROR)
                chunks = [reply[i:i + PACKET_SIZE - 8] for i in range(0, len(reply), PACKET_SIZE - 8)] or [b""]
                for n, chunk in enumerate(chunks):
                    last = 0x01 if n == len(chunks) - 1 else 0
                    connection.sendall(struct.pack(">BBHHBB", REPLY, last, len(chunk) + 8, 0, n + 1, 0) + chunk)

    @staticmethod
    def receive(connection, size):
        data = b""
        while len(data) < size:
            chunk = connection.recv(size - len(data))
            if not chunk:
                return None
            data += chunk
        return data


def main():
    port, user, password = int(sys.argv[1]), sys.argv[2], sys.argv[3]
    server = Server(user, password)
    listener = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    listener.bind(("127.0.0.1", port))
    listener.listen(8)
    print("SQL stand-in listening on 127.0.0.1:%d" % port, flush=True)
    while True:
        connection, _ = listener.accept()
        threading.Thread(target=server.serve, args=(connection,), daemon=True).start()


if __name__ == "__main__":
    main()
