# A stand-in for SQL Server, used because SQL Server cannot be had on this Linux machine.
# It speaks just enough TDS 7.4 (MS-TDS) for Mono's System.Data.SqlClient: PRELOGIN, LOGIN7
# (any login is accepted as it comes), SQLBatch and RPC sp_executesql. Every statement is run
# for real on SQLite; the only T-SQL rewrite is "int IDENTITY(1,1) PRIMARY KEY".
#
#   python3 stubs/sqlserver.py --db PATH [--schema src/dormitory.sql] [--port 1433]
import argparse, os, re, signal, socketserver, sqlite3, struct, sys, threading

HERE = os.path.dirname(os.path.abspath(__file__))
IDENTITY = re.compile(r'\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY\b', re.I)
COLLATION = bytes.fromhex('0904d00034')
PACKET_SIZE = 4096
DONE, DONEPROC, DONEINPROC = 0xFD, 0xFE, 0xFF
MORE, ERROR, COUNT, ATTN = 0x01, 0x02, 0x10, 0x20
SELECT_CMD = 0xC1
DB = None
LOCK = threading.Lock()


def t_sql(sql):
    return IDENTITY.sub('INTEGER PRIMARY KEY AUTOINCREMENT', sql)


# ---- small encoders -------------------------------------------------------------------------
def b_varchar(s):  # 1-byte character count + UTF-16LE
    b = s.encode('utf-16-le')
    return bytes([len(b) // 2]) + b


def us_varchar(s):  # 2-byte character count + UTF-16LE
    b = s.encode('utf-16-le')
    return struct.pack('<H', len(b) // 2) + b


def token(tok, body):  # tokens with a 2-byte length
    return bytes([tok]) + struct.pack('<H', len(body)) + body


def done(tok, status, cmd=0, count=0):
    return struct.pack('<BHHQ', tok, status, cmd, count)


def error(msg, number=50000):
    body = struct.pack('<iBB', number, 1, 16) + us_varchar(msg) + b_varchar('sqlite') + b_varchar('') + struct.pack('<i', 1)
    return token(0xAA, body)


def prelogin_reply():
    opts = [(0x00, bytes([16, 0, 0, 0, 0, 0])),  # VERSION
            (0x01, b'\x02'),                     # ENCRYPTION: not supported
            (0x02, b'\x00'),                     # INSTOPT
            (0x03, b''),                         # THREADID
            (0x04, b'\x00')]                     # MARS off
    offset, head, data = 5 * len(opts) + 1, b'', b''
    for opt, value in opts:
        head += struct.pack('>BHH', opt, offset + len(data), len(value))
        data += value
    return head + b'\xff' + data


def login_reply():
    ack = b'\x01' + bytes([0x74, 0, 0, 4]) + b_varchar('Microsoft SQL Server') + bytes([16, 0, 0, 0])
    return (token(0xAD, ack)
            + token(0xE3, b'\x01' + b_varchar('dormitory') + b_varchar('master'))
            + token(0xE3, b'\x04' + b_varchar(str(PACKET_SIZE)) + b_varchar(str(PACKET_SIZE)))
            + token(0xE3, b'\x07' + bytes([len(COLLATION)]) + COLLATION + b'\x00')
            + done(DONE, 0))


# ---- result sets ----------------------------------------------------------------------------
def column_kind(values):
    vs = [v for v in values if v is not None]
    if vs and all(isinstance(v, int) for v in vs):
        return 'i4' if all(-2**31 <= v < 2**31 for v in vs) else 'i8'
    if vs and all(isinstance(v, (int, float)) for v in vs):
        return 'f8'
    return 'nv'


TYPE_INFO = {'i4': b'\x26\x04', 'i8': b'\x26\x08', 'f8': b'\x6d\x08',
             'nv': b'\xe7' + struct.pack('<H', 8000) + COLLATION}


def encode_value(kind, v):
    if kind == 'nv':
        if v is None:
            return b'\xff\xff'
        b = (v.decode('utf-8', 'replace') if isinstance(v, bytes) else str(v)).encode('utf-16-le')
        return struct.pack('<H', len(b)) + b
    if v is None:
        return b'\x00'
    return {'i4': lambda: b'\x04' + struct.pack('<i', v), 'i8': lambda: b'\x08' + struct.pack('<q', v),
            'f8': lambda: b'\x08' + struct.pack('<d', float(v))}[kind]()


def result_set(description, rows):
    kinds = [column_kind([r[i] for r in rows]) for i in range(len(description))]
    out = b'\x81' + struct.pack('<H', len(description))
    for kind, col in zip(kinds, description):
        out += struct.pack('<IH', 0, 0x0001) + TYPE_INFO[kind] + b_varchar(col[0])  # user type, flags: nullable
    for row in rows:
        out += b'\xd1' + b''.join(encode_value(k, v) for k, v in zip(kinds, row))
    return out


def split_statements(sql):
    stmts, current = [], ''
    for piece in sql.split(';'):
        current += piece + ';'
        if sqlite3.complete_statement(current):
            stmts.append(current)
            current = ''
    stmts.append(current)
    return [s for s in stmts if s.strip(' \t\r\n;')]


def run(sql, params, rpc):
    """Run every statement of sql; return the response tokens (ending with a final DONE/DONEPROC)."""
    out = b''
    for stmt in split_statements(sql):
        try:
            with LOCK:
                cur = DB.cursor()
                cur.execute(t_sql(stmt), params)
                rows = cur.fetchall() if cur.description else None
                description, rowcount = cur.description, cur.rowcount
        except sqlite3.Error as e:
            number = 208 if 'no such table' in str(e) else 50000
            return out + error(str(e), number) + done(DONEPROC if rpc else DONE, ERROR)
        tok = DONEINPROC if rpc else DONE
        if rows is not None:
            out += result_set(description, rows) + done(tok, MORE | COUNT, SELECT_CMD, len(rows))
        elif rowcount >= 0:
            out += done(tok, MORE | COUNT, 0, rowcount)
        else:
            out += done(tok, MORE)
    if rpc:
        return out + b'\x79' + struct.pack('<i', 0) + done(DONEPROC, 0)
    return out + done(DONE, 0)


# ---- request decoding -----------------------------------------------------------------------
class Reader:
    def __init__(self, data, pos=0):
        self.data, self.pos = data, pos

    def take(self, n):
        if self.pos + n > len(self.data):
            raise ValueError('truncated request')
        b = self.data[self.pos:self.pos + n]
        self.pos += n
        return b

    def u8(self):
        return self.take(1)[0]

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def b_varchar(self):
        return self.take(self.u8() * 2).decode('utf-16-le')

    def skip_all_headers(self):
        self.pos = self.unpack('<I')  # total length counts its own 4 bytes

    def plp(self):
        if self.unpack('<Q') == 0xFFFFFFFFFFFFFFFF:
            return None
        chunks = []
        while True:
            n = self.unpack('<I')
            if n == 0:
                return b''.join(chunks)
            chunks.append(self.take(n))


FIXED = {0x30: '<B', 0x32: '<B', 0x34: '<h', 0x38: '<i', 0x7F: '<q', 0x3B: '<f', 0x3E: '<d'}
STRINGS = {0xE7: 'utf-16-le', 0xEF: 'utf-16-le', 0xA7: 'latin-1', 0xAF: 'latin-1'}


def read_value(r):
    t = r.u8()
    if t in FIXED:
        return r.unpack(FIXED[t])
    if t in (0x26, 0x68, 0x6D):  # INTN, BITN, FLTN
        r.u8()
        n = r.u8()
        if n == 0:
            return None
        if t == 0x6D:
            return r.unpack('<f' if n == 4 else '<d')
        return int.from_bytes(r.take(n), 'little', signed=(t == 0x26 and n > 1))
    if t in (0x6A, 0x6C):  # DECIMALN, NUMERICN
        r.u8(), r.u8()
        scale, n = r.u8(), r.u8()
        if n == 0:
            return None
        b = r.take(n)
        v = int.from_bytes(b[1:], 'little') * (1 if b[0] else -1)
        return v if scale == 0 else v / 10 ** scale
    if t in STRINGS:
        max_len = r.unpack('<H')
        r.take(5)  # collation
        if max_len == 0xFFFF:
            b = r.plp()
        else:
            n = r.unpack('<H')
            b = None if n == 0xFFFF else r.take(n)
        return None if b is None else b.decode(STRINGS[t])
    raise ValueError('unsupported parameter type 0x%02x' % t)


def rpc_call(data):
    r = Reader(data)
    r.skip_all_headers()
    name_len = r.unpack('<H')
    proc = r.unpack('<H') if name_len == 0xFFFF else r.take(name_len * 2).decode('utf-16-le')
    if proc not in (10, 'sp_executesql'):
        raise ValueError('only sp_executesql is supported, not %r' % (proc,))
    r.unpack('<H')  # option flags
    values = []
    while r.pos < len(data):
        name = r.b_varchar()
        r.u8()  # status flags
        values.append((name, read_value(r)))
    stmt = values[0][1]
    params = {name.lstrip('@'): value for name, value in values[2:]}
    return run(stmt, params, rpc=True)


# ---- connections ----------------------------------------------------------------------------
class Connection(socketserver.BaseRequestHandler):
    def recv_exact(self, n):
        buf = b''
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                raise EOFError
            buf += chunk
        return buf

    def read_message(self):
        data = b''
        while True:
            typ, status, length = struct.unpack('>BBH', self.recv_exact(4))
            self.recv_exact(4)  # spid, packet id, window
            data += self.recv_exact(length - 8)
            if status & 0x01:  # other status bits (e.g. reset connection) are ignored
                return typ, data

    def send(self, payload):
        size, out, n = PACKET_SIZE - 8, b'', 0
        while True:
            chunk, payload = payload[:size], payload[size:]
            n += 1
            out += struct.pack('>BBHHBB', 0x04, 0 if payload else 1, len(chunk) + 8, 0, n % 256, 0) + chunk
            if not payload:
                break
        self.request.sendall(out)

    def handle(self):
        try:
            while True:
                typ, data = self.read_message()
                try:
                    self.send(self.answer(typ, data))
                except (ValueError, struct.error, UnicodeDecodeError, IndexError) as e:
                    self.send(error(str(e)) + done(DONE, ERROR))
        except (EOFError, ConnectionError):
            pass

    def answer(self, typ, data):
        if typ == 0x12:
            return prelogin_reply()
        if typ == 0x10:
            return login_reply()
        if typ == 0x01:
            r = Reader(data)
            r.skip_all_headers()
            return run(data[r.pos:].decode('utf-16-le'), {}, rpc=False)
        if typ == 0x03:
            return rpc_call(data)
        if typ == 0x0E:
            return done(DONE, 0)
        if typ == 0x06:
            return done(DONE, ATTN)
        raise ValueError('unsupported TDS packet type 0x%02x' % typ)


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def main():
    ap = argparse.ArgumentParser(description='SQL Server stand-in (TDS over SQLite)')
    ap.add_argument('--db', default=os.path.join(HERE, 'dormitory.db'))
    ap.add_argument('--schema', default=os.path.join(HERE, '..', 'src', 'dormitory.sql'))
    ap.add_argument('--port', type=int, default=1433)
    args = ap.parse_args()
    global DB
    fresh = not os.path.exists(args.db)
    DB = sqlite3.connect(args.db, check_same_thread=False, isolation_level=None)
    if fresh:
        with open(args.schema, encoding='utf-8-sig') as f:
            DB.executescript(t_sql(f.read()))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    server = Server(('127.0.0.1', args.port), Connection)
    print('sqlserver stand-in listening on 127.0.0.1:%d' % args.port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()
        DB.close()


if __name__ == '__main__':
    main()
