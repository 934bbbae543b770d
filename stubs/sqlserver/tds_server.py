# Stand-in for SQL Server, not SQL Server itself: it speaks enough of the TDS 7.4 protocol for
# Mono's SqlClient (PRELOGIN, LOGIN7, SQL batches, RPC sp_executesql) and hands each statement,
# with its @parameters, to SQLite. It listens on localhost only.
# Start: python3 stubs/sqlserver/tds_server.py [--port 14330] [--db FILE]
import argparse
import os
import socketserver
import sqlite3
import struct

HERE = os.path.dirname(os.path.abspath(__file__))
SCHEMA = os.path.join(HERE, '..', '..', '金属软件', 'sql', 'schema.sql')
SAMPLE = os.path.join(HERE, 'sample.sql')
# Chinese_PRC: LCID 0x0804, sort id 0, so the client encodes varchar as code page 936.
COLLATION = struct.pack('<I', 0x0804) + b'\x00'
VARCHAR_ENCODING = 'gbk'
PLP_NULL = 0xFFFFFFFFFFFFFFFF


def b_varchar(s):
    return bytes([len(s)]) + s.encode('utf-16-le')


def token_done(token, status, count=0, command=0):
    """DONE, DONEPROC or DONEINPROC; SqlClient takes the count as rows affected unless command is SELECT (0xC1)."""
    return bytes([token]) + struct.pack('<HHQ', status, command, count)


def env_change(kind, new, old=b''):
    body = bytes([kind, len(new)]) + new + bytes([len(old)]) + old
    return b'\xE3' + struct.pack('<H', len(body)) + body


def env_text(kind, new, old=''):
    body = bytes([kind]) + b_varchar(new) + b_varchar(old)
    return b'\xE3' + struct.pack('<H', len(body)) + body


def token_error(message, number=50000):
    body = (struct.pack('<iBB', number, 1, 16) + struct.pack('<H', len(message))
            + message.encode('utf-16-le') + b_varchar('localhost') + b_varchar('') + struct.pack('<i', 1))
    return b'\xAA' + struct.pack('<H', len(body)) + body


def plp(data):
    if data is None:
        return struct.pack('<Q', PLP_NULL)
    out = struct.pack('<Q', len(data))
    if data:
        out += struct.pack('<I', len(data)) + data
    return out + struct.pack('<I', 0)


class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        part = self.data[self.pos:self.pos + n]
        self.pos += n
        return part

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def plp(self):
        total = self.unpack('<Q')
        if total == PLP_NULL:
            return None
        chunks = []
        while True:
            size = self.unpack('<I')
            if size == 0:
                return b''.join(chunks)
            chunks.append(self.take(size))

    def value(self):
        """Reads one TYPE_INFO and the value after it, as Python."""
        kind = self.unpack('<B')
        if kind == 0x26:  # INTN
            self.take(1)
            size = self.unpack('<B')
            return int.from_bytes(self.take(size), 'little', signed=True) if size else None
        if kind in (0xE7, 0xEF, 0xA7, 0xAF, 0xA5, 0xAD):  # (n)varchar, (n)char, varbinary, binary
            max_len = self.unpack('<H')
            if kind not in (0xA5, 0xAD):
                self.take(5)
            if max_len == 0xFFFF:
                raw = self.plp()
            else:
                size = self.unpack('<H')
                raw = None if size == 0xFFFF else self.take(size)
            if raw is None or kind in (0xA5, 0xAD):
                return raw
            return raw.decode('utf-16-le' if kind in (0xE7, 0xEF) else VARCHAR_ENCODING)
        raise ValueError('parameter type 0x%02X is not supported by the stand-in' % kind)


def column_type(values):
    """TYPE_INFO of a result column and how to write one of its values."""
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, int) for v in present):
        size = 4 if all(-2 ** 31 <= v < 2 ** 31 for v in present) else 8
        return (bytes([0x26, size]),
                lambda v: b'\x00' if v is None else bytes([size]) + v.to_bytes(size, 'little', signed=True))
    if present and all(isinstance(v, float) for v in present):
        return b'\x6D\x08', lambda v: b'\x00' if v is None else b'\x08' + struct.pack('<d', v)
    if present and all(isinstance(v, bytes) for v in present):
        return b'\xA5\xFF\xFF', plp
    return (b'\xE7\xFF\xFF' + COLLATION,
            lambda v: plp(None if v is None else str(v).encode('utf-16-le')))


def result_set(cursor, rows):
    names = [d[0] for d in cursor.description]
    types = [column_type([r[i] for r in rows]) for i in range(len(names))]
    out = b'\x81' + struct.pack('<H', len(names))
    for name, (info, _) in zip(names, types):
        out += struct.pack('<IH', 0, 0x0009) + info + b_varchar(name)
    for row in rows:
        out += b'\xD1' + b''.join(write(v) for v, (_, write) in zip(row, types))
    return out


class Session(socketserver.BaseRequestHandler):
    def read_message(self):
        kind, data = None, b''
        while True:
            header = self.recv_exact(8)
            if header is None:
                return None, None
            kind = header[0]
            data += self.recv_exact(struct.unpack('>H', header[2:4])[0] - 8)
            if header[1] & 0x01:
                return kind, data

    def recv_exact(self, n):
        buf = b''
        while len(buf) < n:
            part = self.request.recv(n - len(buf))
            if not part:
                return None
            buf += part
        return buf

    def send(self, payload, kind=0x04):
        size = 4096 - 8
        for start in range(0, max(len(payload), 1), size):
            chunk = payload[start:start + size]
            last = start + size >= len(payload)
            self.request.sendall(struct.pack('>BBHHBB', kind, 1 if last else 0, len(chunk) + 8, 0, 1, 0) + chunk)

    def handle(self):
        self.db = sqlite3.connect(self.server.db_path, timeout=10, isolation_level=None)
        try:
            while True:
                kind, data = self.read_message()
                if kind is None:
                    return
                if kind == 0x12:
                    self.send(self.prelogin())
                elif kind == 0x10:
                    self.send(self.login())
                elif kind == 0x01:
                    self.send(self.run_batch(data))
                elif kind == 0x03:
                    self.send(self.run_rpc(data))
                elif kind == 0x06:
                    self.send(token_done(0xFD, 0x20))
                else:
                    self.send(token_error('request type %d is not supported by the stand-in' % kind)
                              + token_done(0xFD, 0x02))
        finally:
            self.db.close()

    @staticmethod
    def prelogin():
        options = [(0, bytes([15, 0, 0, 0, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b''), (4, b'\x00')]
        offset = len(options) * 5 + 1
        head, body = b'', b''
        for number, value in options:
            head += struct.pack('>BHH', number, offset + len(body), len(value))
            body += value
        return head + b'\xFF' + body

    @staticmethod
    def login():
        ack = b'\x01' + bytes([0x74, 0, 0, 4]) + b_varchar('Microsoft SQL Server') + bytes([15, 0, 0, 0])
        return (b'\xAD' + struct.pack('<H', len(ack)) + ack
                + env_text(1, 'jinshu', 'master')
                + env_change(7, COLLATION)
                + env_text(4, '4096', '4096')
                + token_done(0xFD, 0))

    def execute(self, sql, params, done_token):
        try:
            cursor = self.db.execute(sql, params)
        except (sqlite3.Error, ValueError) as error:
            return token_error(str(error)), True
        if cursor.description is None:
            status = 0x10 if cursor.rowcount >= 0 else 0
            return token_done(done_token, status, max(cursor.rowcount, 0), 0xC5), False
        rows = cursor.fetchall()
        return result_set(cursor, rows) + token_done(done_token, 0x10, len(rows), 0xC1), False

    @staticmethod
    def skip_headers(data):
        return struct.unpack('<I', data[:4])[0]

    def run_batch(self, data):
        sql = data[self.skip_headers(data):].decode('utf-16-le')
        out, failed = self.execute(sql, {}, 0xFD)
        return out + (token_done(0xFD, 0x02) if failed else b'')

    def run_rpc(self, data):
        reader = Reader(data, self.skip_headers(data))
        name_len = reader.unpack('<H')
        proc = reader.unpack('<H') if name_len == 0xFFFF else reader.take(name_len * 2).decode('utf-16-le')
        reader.take(2)
        values = []
        try:
            while reader.pos < len(data):
                name = reader.take(reader.unpack('<B') * 2).decode('utf-16-le')
                reader.take(1)
                values.append((name, reader.value()))
        except ValueError as error:
            return token_error(str(error)) + token_done(0xFE, 0x02)
        if proc not in (10, 'sp_executesql') or not values:
            return token_error('only sp_executesql is supported by the stand-in') + token_done(0xFE, 0x02)
        params = {name.lstrip('@'): value for name, value in values[2:]}
        out, failed = self.execute(values[0][1], params, 0xFF)
        if failed:
            return out + token_done(0xFE, 0x02)
        return out + b'\x79' + struct.pack('<i', 0) + token_done(0xFE, 0)


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    parser = argparse.ArgumentParser(description='SQL Server stand-in on SQLite')
    parser.add_argument('--port', type=int, default=14330)
    parser.add_argument('--db', default=os.path.join(HERE, 'jinshu.db'))
    args = parser.parse_args()
    if not os.path.exists(args.db):
        db = sqlite3.connect(args.db)
        for script in (SCHEMA, SAMPLE):
            with open(script, encoding='utf-8') as f:
                db.executescript(f.read())
        db.commit()
        db.close()
    server = Server(('127.0.0.1', args.port), Session)
    server.db_path = args.db
    print('SQL Server stand-in listening on 127.0.0.1:%d, data in %s' % (args.port, args.db), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
