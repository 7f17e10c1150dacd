#!/usr/bin/env python3
# Stand-in for the NBP exchange-rate API (table A): answers the same paths with the rates read from kursy.csv,
# and 404 "Brak danych" for a day the file lacks, as the real service does on holidays.
import csv
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

KURSY = {}
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "kursy.csv"), encoding="utf-8") as plik:
    for wiersz in csv.DictReader(plik):
        KURSY.setdefault(wiersz["kod"].upper(), {})[wiersz["data"]] = wiersz["kurs"]

SCIEZKA = re.compile(r"^/api/exchangerates/rates/a/([a-zA-Z]{3})/(last|\d{4}-\d{2}-\d{2})/?$")


class Kursy(BaseHTTPRequestHandler):
    def do_GET(self):
        dopasowanie = SCIEZKA.match(self.path.split("?")[0])
        kursy = KURSY.get(dopasowanie.group(1).upper(), {}) if dopasowanie else {}
        data = (max(kursy) if kursy else None) if dopasowanie and dopasowanie.group(2) == "last" else dopasowanie and dopasowanie.group(2)
        if data not in kursy:
            self.odpowiedz(404, "text/plain", "404 NotFound - Not Found - Brak danych")
            return
        kod = dopasowanie.group(1).upper()
        numer = sorted(kursy).index(data) + 1
        self.odpowiedz(200, "application/xml", '<?xml version="1.0" encoding="utf-8"?>'
                       '<ExchangeRatesSeries xmlns:xsd="http://www.w3.org/2001/XMLSchema" '
                       'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">'
                       f'<Table>A</Table><Code>{kod}</Code><Rates><Rate>'
                       f'<No>{numer:03d}/A/NBP/{data[:4]}</No><EffectiveDate>{data}</EffectiveDate>'
                       f'<Mid>{kursy[data]}</Mid></Rate></Rates></ExchangeRatesSeries>')

    def odpowiedz(self, kod, typ, tresc):
        dane = tresc.encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", typ + "; charset=utf-8")
        self.send_header("Content-Length", str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 18082), Kursy).serve_forever()
