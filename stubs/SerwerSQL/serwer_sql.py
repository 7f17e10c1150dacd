#!/usr/bin/env python3
# Stand-in for Microsoft SQL Server: speaks TDS 7.4 as Mono's System.Data.SqlClient uses it (pre-login without
# encryption, login7, SQL batches, RPC sp_executesql with parameters, transactions, result sets, errors, ENVCHANGE)
# and runs the statements on one SQLite file per database (<folder>/<name>.sqlite), translating only the T-SQL forms
# the program sends: TOP n, INT IDENTITY primary keys, SCOPE_IDENTITY(), IF OBJECT_ID(...) IS NULL CREATE TABLE, CREATE DATABASE,
# USE, DB_ID(). Any login is accepted. Usage: serwer_sql.py [port] [folder]
import datetime
import decimal
import os
import re
import socketserver
import sqlite3
import struct
import sys

KATALOG = os.path.abspath(sys.argv[2] if len(sys.argv) > 2 else "bazy")
KOLACJA = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General_CI_AS
POCZATEK = datetime.datetime(1900, 1, 1)

for nazwa, funkcja in [("INT", int), ("INTEGER", int), ("SMALLINT", int), ("TINYINT", int), ("BIGINT", int),
                       ("BIT", lambda b: bool(int(b))), ("DECIMAL", decimal.Decimal), ("NUMERIC", decimal.Decimal),
                       ("MONEY", decimal.Decimal), ("FLOAT", float), ("REAL", float),
                       ("DATETIME", datetime.datetime.fromisoformat)]:
    sqlite3.register_converter(nazwa, lambda b, f=funkcja: f(b.decode()) if b.strip() else None)
sqlite3.register_adapter(decimal.Decimal, float)
sqlite3.register_adapter(datetime.datetime, lambda d: d.isoformat(" ", "milliseconds"))


class BladSQL(Exception):
    def __init__(self, numer, tekst, klasa=16):
        super().__init__(tekst)
        self.numer, self.tekst, self.klasa = numer, tekst, klasa


def plik_bazy(nazwa):
    return os.path.join(KATALOG, nazwa + ".sqlite")


def jest_baza(nazwa):
    return nazwa.lower() == "master" or os.path.exists(plik_bazy(nazwa))


def b_varchar(tekst):
    return bytes([len(tekst)]) + tekst.encode("utf-16-le")


def us_varchar(tekst):
    return struct.pack("<H", len(tekst)) + tekst.encode("utf-16-le")


def envchange(typ, nowa, stara):
    dane = bytes([typ]) + nowa + stara
    return b"\xe3" + struct.pack("<H", len(dane)) + dane


def done(status=0, wiersze=0, token=0xFD):
    return bytes([token]) + struct.pack("<HHQ", status, 0, wiersze)


def blad(numer, tekst, klasa=16, token=0xAA):
    dane = struct.pack("<iBB", numer, 1, klasa) + us_varchar(tekst) + b_varchar("SerwerSQL") + b_varchar("") \
        + struct.pack("<i", 1)
    return bytes([token]) + struct.pack("<H", len(dane)) + dane


def tlumacz_blad(e):
    """Komunikat SQLite jako błąd SQL Servera (numer, tekst)"""
    tekst = str(e)
    for wzor, numer, wynik in [(r"no such table: (?:\w+\.)?(\S+)", 208, "Invalid object name '{}'."),
                               (r"no such column: (\S+)", 207, "Invalid column name '{}'."),
                               (r"table (\S+) already exists", 2714, "There is already an object named '{}' in the database."),
                               (r'near "(.*?)": syntax error', 102, "Incorrect syntax near '{}'."),
                               (r"You did not supply a value for binding parameter :(\w+)", 137, 'Must declare the scalar variable "@{}".'),
                               (r"UNIQUE constraint failed: (\S+)", 2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object '{}'."),
                               (r"NOT NULL constraint failed: (\S+)", 515, "Cannot insert the value NULL into column '{}'; column does not allow nulls.")]:
        m = re.search(wzor, tekst)
        if m:
            return BladSQL(numer, wynik.format(m.group(1)))
    return BladSQL(50000, tekst)


def tlumacz(sql):
    """Przekłada formy T-SQL używane przez program na SQLite"""
    m = re.match(r"\s*SELECT\s+TOP\s*\(?\s*(\d+)\s*\)?\s+(.*)$", sql, re.S | re.I)
    if m:
        sql = "SELECT " + m.group(2).rstrip() + " LIMIT " + m.group(1)
    sql = re.sub(r"^\s*IF\s+OBJECT_ID\s*\(\s*'([^']+)'(?:\s*,\s*'U')?\s*\)\s+IS\s+NULL\s+CREATE\s+TABLE\s+",
                 "CREATE TABLE IF NOT EXISTS ", sql, flags=re.I)
    sql = re.sub(r"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", sql, flags=re.I)
    return re.sub(r"\bINT\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?\s+(NOT\s+NULL\s+)?PRIMARY\s+KEY",
                  "INTEGER PRIMARY KEY AUTOINCREMENT", sql, flags=re.I)


def podziel(tekst):
    """Dzieli wsad na instrukcje po średnikach spoza napisów"""
    wynik, biezaca, cudzyslow = [], "", None
    for znak in tekst:
        if cudzyslow:
            cudzyslow = None if znak == cudzyslow else cudzyslow
        elif znak in "'\"[":
            cudzyslow = "]" if znak == "[" else znak
        elif znak == ";":
            wynik.append(biezaca)
            biezaca = ""
            continue
        biezaca += znak
    return [i for i in wynik + [biezaca] if i.strip()]


# --- typy kolumn wyniku i wartości ---

def typ_kolumny(wartosci):
    wartosci = [w for w in wartosci if w is not None]
    w = wartosci[0] if wartosci else ""
    if isinstance(w, bool):
        return b"\x68\x01", "bit"
    if isinstance(w, int):
        duza = any(not -2**31 <= x < 2**31 for x in wartosci if isinstance(x, int))
        return (b"\x26\x08", "int8") if duza else (b"\x26\x04", "int4")
    if isinstance(w, decimal.Decimal):
        skala = min(max([-x.as_tuple().exponent for x in wartosci if isinstance(x, decimal.Decimal)] + [0]), 18)
        return bytes([0x6A, 17, 38, skala]), ("dec", skala)
    if isinstance(w, float):
        return b"\x6d\x08", "float"
    if isinstance(w, datetime.datetime):
        return b"\x6f\x08", "datetime"
    if isinstance(w, bytes):
        return b"\xa5\x40\x1f", "bin"
    if any(len(str(x)) > 4000 for x in wartosci):
        return b"\xe7\xff\xff" + KOLACJA, "plp"
    return b"\xe7\x40\x1f" + KOLACJA, "str"


def wartosc(typ, w):
    if w is None:
        return {"str": b"\xff\xff", "bin": b"\xff\xff", "plp": b"\xff" * 8}.get(typ if isinstance(typ, str) else "", b"\x00")
    if typ == "bit":
        return bytes([1, 1 if w else 0])
    if typ in ("int4", "int8"):
        return bytes([4]) + struct.pack("<i", int(w)) if typ == "int4" else bytes([8]) + struct.pack("<q", int(w))
    if typ == "float":
        return bytes([8]) + struct.pack("<d", float(w))
    if typ == "datetime":
        if not isinstance(w, datetime.datetime):
            w = datetime.datetime.fromisoformat(str(w))
        roznica = w - POCZATEK
        return bytes([8]) + struct.pack("<iI", roznica.days, round((roznica.seconds + roznica.microseconds / 1e6) * 300))
    if isinstance(typ, tuple):
        liczba = int((decimal.Decimal(str(w)) * 10 ** typ[1]).to_integral_value())
        return bytes([17, 1 if liczba >= 0 else 0]) + abs(liczba).to_bytes(16, "little")
    if typ == "bin":
        return struct.pack("<H", len(w)) + w
    dane = str(w).encode("utf-16-le")
    if typ == "plp":
        return struct.pack("<QI", len(dane), len(dane)) + dane + b"\x00" * 4
    return struct.pack("<H", len(dane)) + dane


def wynik(kolumny, wiersze):
    typy, dane = [], b"\x81" + struct.pack("<H", len(kolumny))
    for i, nazwa in enumerate(kolumny):
        info, typ = typ_kolumny([w[i] for w in wiersze])
        typy.append(typ)
        dane += struct.pack("<IH", 0, 0x0001) + info + b_varchar(nazwa)
    for w in wiersze:
        dane += b"\xd1" + b"".join(wartosc(t, x) for t, x in zip(typy, w))
    return dane


# --- odczyt parametrów RPC ---

class Czytnik:
    def __init__(self, dane, pozycja=0):
        self.dane, self.poz = dane, pozycja

    def bajty(self, n):
        self.poz += n
        return self.dane[self.poz - n:self.poz]

    def liczba(self, format):
        return struct.unpack("<" + format, self.bajty(struct.calcsize(format)))[0]

    def tekst(self, znaki):
        return self.bajty(2 * znaki).decode("utf-16-le")

    def parametr(self):
        nazwa = self.tekst(self.liczba("B"))
        self.liczba("B")
        typ = self.liczba("B")
        stale = {0x30: 1, 0x32: 1, 0x34: 2, 0x38: 4, 0x7F: 8, 0x3B: 4, 0x3E: 8, 0x3D: 8, 0x3C: 8}
        if typ in stale:
            return nazwa, self.zdekoduj(typ, self.bajty(stale[typ]), 0)
        if typ in (0x26, 0x68, 0x6D, 0x6E, 0x6F, 0x24):
            self.liczba("B")
            return nazwa, self.zdekoduj(typ, self.bajty(self.liczba("B")), 0)
        if typ in (0x6A, 0x6C):
            self.bajty(2)
            skala = self.liczba("B")
            return nazwa, self.zdekoduj(typ, self.bajty(self.liczba("B")), skala)
        if typ in (0x28, 0x29, 0x2A, 0x2B):
            skala = 0 if typ == 0x28 else self.liczba("B")
            return nazwa, self.zdekoduj(typ, self.bajty(self.liczba("B")), skala)
        if typ in (0xE7, 0xEF, 0xA7, 0xAF, 0xA5, 0xAD):
            rozmiar = self.liczba("H")
            if typ in (0xE7, 0xEF, 0xA7, 0xAF):
                self.bajty(5)
            if rozmiar == 0xFFFF:
                if self.liczba("Q") == 0xFFFFFFFFFFFFFFFF:
                    return nazwa, None
                dane = b""
                while True:
                    kawalek = self.liczba("I")
                    if not kawalek:
                        break
                    dane += self.bajty(kawalek)
            else:
                dlugosc = self.liczba("H")
                if dlugosc == 0xFFFF:
                    return nazwa, None
                dane = self.bajty(dlugosc)
            return nazwa, self.zdekoduj(typ, dane, 0)
        raise BladSQL(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is "
                            "incorrect. Parameter '%s': data type 0x%02X is unknown." % (nazwa, typ))

    @staticmethod
    def zdekoduj(typ, d, skala):
        if not d:
            return None
        if typ in (0x30, 0x34, 0x38, 0x7F, 0x26):
            return int.from_bytes(d, "little", signed=len(d) > 1)
        if typ in (0x32, 0x68):
            return d[0]
        if typ in (0x3B, 0x3E, 0x6D):
            return struct.unpack("<f" if len(d) == 4 else "<d", d)[0]
        if typ in (0x6A, 0x6C):
            return (1 if d[0] else -1) * decimal.Decimal(int.from_bytes(d[1:], "little")).scaleb(-skala)
        if typ in (0x3C, 0x6E):
            return decimal.Decimal(int.from_bytes(d[4:] + d[:4], "little", signed=True) if len(d) == 8
                                   else int.from_bytes(d, "little", signed=True)).scaleb(-4)
        if typ in (0x3D, 0x6F):
            dni, czas = struct.unpack("<iI", d) if len(d) == 8 else (struct.unpack("<H", d[:2])[0], struct.unpack("<H", d[2:])[0] * 18000)
            return POCZATEK + datetime.timedelta(days=dni, seconds=czas / 300)
        if typ in (0x28, 0x2A):
            dni = int.from_bytes(d[-3:], "little")
            czas = int.from_bytes(d[:-3], "little") / 10 ** skala if typ == 0x2A else 0
            return datetime.datetime(1, 1, 1) + datetime.timedelta(days=dni, seconds=czas)
        if typ in (0xE7, 0xEF):
            return d.decode("utf-16-le")
        if typ in (0xA7, 0xAF):
            return d.decode("latin-1")
        return bytes(d)


# --- połączenie ---

class Polaczenie(socketserver.BaseRequestHandler):
    def handle(self):
        self.rozmiar, self.baza, self.sqlite, self.transakcja = 4096, None, None, 0
        try:
            while True:
                typ, status, dane = self.odbierz()
                if typ is None:
                    break
                if status & 0x18 and self.baza_logowania:
                    self.otworz(self.baza_logowania)
                odpowiedz = {0x12: self.prelogin, 0x10: self.login, 0x01: self.wsad, 0x03: self.rpc,
                             0x0E: self.transakcje, 0x06: lambda d: done(0x20)}.get(typ, lambda d: done(0x02))(dane)
                self.wyslij(odpowiedz)
        finally:
            if self.sqlite:
                self.sqlite.close()

    baza_logowania = None

    def odbierz(self):
        wiadomosc, typ = b"", None
        while True:
            naglowek = self.czytaj(8)
            if not naglowek:
                return None, 0, b""
            typ, status, dlugosc = struct.unpack(">BBH", naglowek[:4])
            wiadomosc += self.czytaj(dlugosc - 8)
            if status & 0x01:
                return typ, status, wiadomosc

    def czytaj(self, n):
        dane = b""
        while len(dane) < n:
            kawalek = self.request.recv(n - len(dane))
            if not kawalek:
                return b""
            dane += kawalek
        return dane

    def wyslij(self, dane, typ=0x04):
        krok, numer = self.rozmiar - 8, 1
        for i in range(0, max(len(dane), 1), krok):
            kawalek = dane[i:i + krok]
            ostatni = i + krok >= len(dane)
            self.request.sendall(struct.pack(">BBHHBB", typ, 1 if ostatni else 0, len(kawalek) + 8, 0, numer % 256, 0) + kawalek)
            numer += 1

    def prelogin(self, dane):
        opcje = [(0, b"\x0f\x00\x07\xd0\x00\x00"), (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        pozycja, naglowek, tresc = 5 * len(opcje) + 1, b"", b""
        for token, wartosc_opcji in opcje:
            naglowek += struct.pack(">BHH", token, pozycja + len(tresc), len(wartosc_opcji))
            tresc += wartosc_opcji
        return naglowek + b"\xff" + tresc

    def login(self, dane):
        self.rozmiar = max(512, min(struct.unpack("<I", dane[8:12])[0], 32767))
        przesuniecie, znaki = struct.unpack("<HH", dane[68:72])
        baza = dane[przesuniecie:przesuniecie + 2 * znaki].decode("utf-16-le") or "master"
        if not jest_baza(baza):
            return blad(4060, 'Cannot open database "%s" requested by the login. The login failed.' % baza, 11) \
                + done(0x02)
        self.baza_logowania = baza
        potwierdzenie = b"\x01\x74\x00\x00\x04" + b_varchar("Microsoft SQL Server") + b"\x0f\x00\x07\xd0"
        return self.otworz(baza) + envchange(7, bytes([5]) + KOLACJA, b"\x00") \
            + b"\xad" + struct.pack("<H", len(potwierdzenie)) + potwierdzenie \
            + envchange(4, b_varchar(str(self.rozmiar)), b_varchar("4096")) + done()

    def otworz(self, baza):
        if not jest_baza(baza):
            raise BladSQL(911, "Database '%s' does not exist. Make sure that the name is entered correctly." % baza)
        if self.sqlite:
            self.sqlite.close()
        os.makedirs(KATALOG, exist_ok=True)
        self.sqlite = sqlite3.connect(plik_bazy(baza), isolation_level=None, timeout=10,
                                      detect_types=sqlite3.PARSE_DECLTYPES, check_same_thread=False)
        self.sqlite.create_function("DB_ID", 1, self.id_bazy)
        self.sqlite.create_function("GETDATE", 0, lambda: datetime.datetime.now().isoformat(" ", "milliseconds"))
        stara, self.baza, self.transakcja = self.baza or "master", baza, 0
        return envchange(1, b_varchar(baza), b_varchar(stara))

    @staticmethod
    def id_bazy(nazwa):
        if not nazwa or not jest_baza(nazwa):
            return None
        return 1 if nazwa.lower() == "master" else sorted(os.listdir(KATALOG)).index(nazwa + ".sqlite") + 5

    @staticmethod
    def bez_naglowkow(dane):
        return dane[struct.unpack("<I", dane[:4])[0]:]

    def wsad(self, dane):
        return self.wykonaj(self.bez_naglowkow(dane).decode("utf-16-le"), {}, False)

    def rpc(self, dane):
        c = Czytnik(self.bez_naglowkow(dane))
        dlugosc = c.liczba("H")
        procedura = c.liczba("H") if dlugosc == 0xFFFF else c.tekst(dlugosc)
        c.liczba("H")
        try:
            parametry = []
            while c.poz < len(c.dane) and c.dane[c.poz] not in (0x80, 0xFF):
                parametry.append(c.parametr())
        except BladSQL as e:
            return blad(e.numer, e.tekst, e.klasa) + done(0x02, token=0xFE)
        if procedura not in (10, "sp_executesql"):
            return blad(2812, "Could not find stored procedure '%s'." % procedura) + done(0x02, token=0xFE)
        tekst = parametry[0][1] if parametry else ""
        return self.wykonaj(tekst, {n.lstrip("@"): w for n, w in parametry[2:]}, True)

    def wykonaj(self, tekst, parametry, procedura):
        odpowiedz, instrukcje = b"", podziel(tekst)
        for i, instrukcja in enumerate(instrukcje):
            dalej = 0 if i == len(instrukcje) - 1 and not procedura else 0x01
            try:
                odpowiedz += self.instrukcja(instrukcja, parametry, dalej | (0x04 if self.sqlite.in_transaction else 0),
                                             0xFF if procedura else 0xFD)
            except Exception as e:
                b = e if isinstance(e, BladSQL) else tlumacz_blad(e)
                odpowiedz += blad(b.numer, b.tekst, b.klasa) + done(0x02 | (0x01 if procedura else 0),
                                                                     token=0xFF if procedura else 0xFD)
                break
        if procedura:
            odpowiedz += b"\x79" + struct.pack("<i", 0) + done(0, token=0xFE)
        return odpowiedz or done()

    def instrukcja(self, sql, parametry, status, token):
        m = re.match(r"\s*(USE|CREATE\s+DATABASE)\s+(?:\[((?:[^\]]|\]\])+)\]|([^\s;]+))\s*$", sql, re.I)
        nazwa = m and (m.group(3) or m.group(2).replace("]]", "]"))
        if m and m.group(1).upper() == "USE":
            return self.otworz(nazwa) + done(status, token=token)
        if m:
            if jest_baza(nazwa):
                raise BladSQL(1801, "Database '%s' already exists. Choose a different database name." % nazwa)
            os.makedirs(KATALOG, exist_ok=True)
            sqlite3.connect(plik_bazy(nazwa)).close()
            return done(status, token=token)
        kursor = self.sqlite.execute(tlumacz(sql), parametry)
        if kursor.description is None:
            return done(status | (0x10 if kursor.rowcount >= 0 else 0), max(kursor.rowcount, 0), token)
        wiersze = kursor.fetchall()
        return wynik([k[0] for k in kursor.description], wiersze) + done(status | 0x10, len(wiersze), token)

    def transakcje(self, dane):
        c = Czytnik(self.bez_naglowkow(dane))
        rodzaj = c.liczba("H")
        if rodzaj == 5:
            self.sqlite.execute("BEGIN")
            self.transakcja += 1
            return envchange(8, bytes([8]) + struct.pack("<q", self.transakcja), b"\x00") + done()
        if rodzaj in (7, 8) and self.sqlite.in_transaction:
            self.sqlite.execute("COMMIT" if rodzaj == 7 else "ROLLBACK")
        return envchange(9 if rodzaj == 7 else 10, b"\x00", bytes([8]) + struct.pack("<q", self.transakcja)) + done()


class Serwer(socketserver.ThreadingMixIn, socketserver.TCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == "__main__":
    Serwer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 18083), Polaczenie).serve_forever()
