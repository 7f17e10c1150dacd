#!/usr/bin/env python3
# Stand-in for the maker's services: the client SOAP service (trainings, news, tickets), the news documents and the Trinity token sign-in.
# Answers are computed from the request and the JSON files in dane/; tickets sent with Wyslij are appended to dane/zgloszenia.jsonl.
import json
import os
import re
import sys
import uuid
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

DANE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "dane")
NS = "http://allemex.pl/"
KOPERTA = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
           'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
           '<soap:Body>{}</soap:Body></soap:Envelope>')
DATA = re.compile(r"^\s*(\d{4}-\d{2}-\d{2}T\d{2}:\d{2}:\d{2})(?:\.(\d+))?")


def wczytaj(nazwa):
    with open(os.path.join(DANE, nazwa), encoding="utf-8") as plik:
        return json.load(plik)


def data(tekst):
    # xsd:dateTime z ułamkiem sekund i strefą lub bez; strefę pomijamy (czas lokalny "naiwny")
    dopasowanie = DATA.match(tekst or "")
    if not dopasowanie:
        raise ValueError(f"Nieprawidłowa data: {tekst!r}")
    wynik = datetime.strptime(dopasowanie.group(1), "%Y-%m-%dT%H:%M:%S")
    return wynik.replace(microsecond=int((dopasowanie.group(2) or "0")[:6].ljust(6, "0")))


def element(nazwa, wartosc):
    return f"<{nazwa}>{escape(str(wartosc))}</{nazwa}>"


def pobierz_szkolenia(parametry):
    od = data(parametry.get("Data"))
    szkolenia = sorted((s for s in wczytaj("szkolenia.json") if data(s["TerminSzkolenia"]) > od),
                       key=lambda s: data(s["TerminSzkolenia"]))
    return "<PobierzSzkoleniaResult>" + "".join(
        "<Szkolenie_ViewModel>" + "".join(element(p, s[p]) for p in ("TerminSzkolenia", "Temat", "Tresc", "Link"))
        + "</Szkolenie_ViewModel>" for s in szkolenia) + "</PobierzSzkoleniaResult>"


def ostatnia_wiadomosc(parametry):
    komercyjne = (parametry.get("Komercyjne") or "").strip() in ("true", "1")
    wiadomosci = [w for w in wczytaj("wiadomosci.json") if bool(w["Komercyjne"]) == komercyjne]
    if not wiadomosci:
        return ""
    w = max(wiadomosci, key=lambda w: data(w["DataPublikacji"]))
    return ("<OstatniaWiadomoscResult>" + "".join(element(p, w[p]) for p in ("DataPublikacji", "Oid", "Temat", "Tresc", "TrescPelna", "Link"))
            + element("Komercyjne", "true" if w["Komercyjne"] else "false") + "</OstatniaWiadomoscResult>")


def wyslij(parametry):
    zgloszenie = {p: parametry.get(p) for p in ("Data", "Kontrahent", "Telefon", "AdresEmail", "Opis", "Token")}
    zgloszenie["Data"] = data(zgloszenie["Data"]).isoformat()
    zgloszenie["Grupa"] = int(parametry.get("Grupa") or 0)
    with open(os.path.join(DANE, "zgloszenia.jsonl"), "a", encoding="utf-8") as plik:
        plik.write(json.dumps(zgloszenie, ensure_ascii=False) + "\n")
    return ""


OPERACJE = {"PobierzSzkolenia": pobierz_szkolenia, "OstatniaWiadomosc": ostatnia_wiadomosc, "Wyslij": wyslij}


class Uslugi(BaseHTTPRequestHandler):
    def do_POST(self):
        tresc = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if self.path.split("?")[0] == "/klient/Zgloszenie.asmx":
            self.soap(tresc)
        elif self.path.split("?")[0] == "/trinity/login":
            try:
                prosba = json.loads(tresc.decode("utf-8") or "{}")
                para = {"login": prosba.get("login"), "password": prosba.get("password")}
            except (ValueError, AttributeError):
                para = None
            if para in wczytaj("trinity_uzytkownicy.json"):
                self.odpowiedz(200, "application/json", json.dumps({"token": uuid.uuid4().hex}))
            else:
                self.odpowiedz(401, "application/json", json.dumps({"error": "Nieprawidłowy login lub hasło"}, ensure_ascii=False))
        else:
            self.odpowiedz(404, "text/plain", "Nie znaleziono zasobu.")

    def soap(self, tresc):
        akcja = self.headers.get("SOAPAction", "").strip().strip('"')
        nazwa = akcja[len(NS):] if akcja.startswith(NS) else akcja
        try:
            if nazwa not in OPERACJE:
                raise ValueError(f"Nieznana akcja SOAP: {akcja!r}")
            wywolanie = ET.fromstring(tresc).find(f"{{http://schemas.xmlsoap.org/soap/envelope/}}Body/{{{NS}}}{nazwa}")
            if wywolanie is None:
                raise ValueError(f"Brak elementu {nazwa} w treści żądania")
            parametry = {dziecko.tag.split("}")[-1]: dziecko.text or "" for dziecko in wywolanie}
            wynik = OPERACJE[nazwa](parametry)
        except (ValueError, ET.ParseError) as blad:
            self.odpowiedz(500, "text/xml", KOPERTA.format("<soap:Fault><faultcode>soap:Client</faultcode>"
                                                         f"<faultstring>{escape(str(blad))}</faultstring></soap:Fault>"))
            return
        self.odpowiedz(200, "text/xml", KOPERTA.format(f'<{nazwa}Response xmlns="{NS}">{wynik}</{nazwa}Response>'))

    def do_GET(self):
        dopasowanie = re.match(r"^/wiadomosci/([^/?]+)/?$", self.path.split("?")[0])
        wiadomosc = next((w for w in wczytaj("wiadomosci.json") if dopasowanie and w["Oid"] == dopasowanie.group(1)), None)
        if wiadomosc is None:
            self.odpowiedz(404, "text/plain", "Nie znaleziono wiadomości o podanym identyfikatorze.")
        else:
            self.odpowiedz(200, "text/plain", f"{wiadomosc['Temat']}\n\n{wiadomosc['TrescPelna']}")

    def odpowiedz(self, kod, typ, tresc):
        dane = tresc.encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", typ + "; charset=utf-8")
        self.send_header("Content-Length", str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 18080), Uslugi).serve_forever()
