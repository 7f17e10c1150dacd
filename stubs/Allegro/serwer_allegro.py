#!/usr/bin/env python3
# Stand-in for the auction site's (Allegro) SOAP web API and its sign-in form, as the Allegro module of the program calls them.
# Accounts, sessions, offers and the deal journal live in a JSON state file (made from dane/serwis.json on first start);
# the category tree comes from dane/kategorie.json. An unknown session or offer gets the site's SOAP fault.
import base64
import json
import os
import re
import sys
import uuid
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs
from xml.sax.saxutils import escape

DANE = os.path.join(os.path.dirname(os.path.abspath(__file__)), "dane")
NS = "urn:AllegroWebApi"
KOPERTA = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
           '<soap:Body>{}</soap:Body></soap:Envelope>')
ZDJECIA = ("4", "25", "26", "27")


def wczytaj(nazwa):
    with open(os.path.join(DANE, nazwa), encoding="utf-8") as plik:
        return json.load(plik)


class Blad(Exception):
    def __init__(self, kod, tresc):
        super().__init__(tresc)
        self.kod = kod


def el(nazwa, wartosc):
    """Element XML: słownik - dzieci, lista par (nazwa typu, wartości) - tablica, bool/liczba/tekst - wartość."""
    if isinstance(wartosc, dict):
        return f"<{nazwa}>" + "".join(el(k, v) for k, v in wartosc.items() if v is not None) + f"</{nazwa}>"
    if isinstance(wartosc, tuple):
        typ, elementy = wartosc
        return f"<{nazwa}>" + "".join(el(typ, e) for e in elementy) + f"</{nazwa}>"
    if isinstance(wartosc, bool):
        wartosc = "true" if wartosc else "false"
    return f"<{nazwa}>{escape(str(wartosc))}</{nazwa}>"


def dziecko(e, nazwa):
    return next((d for d in e if d.tag.split("}")[-1] == nazwa), None)


def tekst(e, nazwa, domyslny=None):
    d = dziecko(e, nazwa)
    return d.text or "" if d is not None else domyslny


def elementy(e, nazwa):
    d = dziecko(e, nazwa)
    return list(d) if d is not None else []


class Serwis:
    def __init__(self, plik_stanu):
        self.plik = plik_stanu
        self.kategorie = wczytaj("kategorie.json")
        self.serwis = wczytaj("serwis.json")
        if not os.path.exists(self.plik):
            self.stan = self.serwis["stan_poczatkowy"]
            self.zapisz()
        with open(self.plik, encoding="utf-8") as plik:
            self.stan = json.load(plik)

    def zapisz(self):
        with open(self.plik, "w", encoding="utf-8") as plik:
            json.dump(self.stan, plik, ensure_ascii=False, indent=1)

    # --- logowanie (formularz) ---
    def loguj(self, formularz):
        login = formularz.get("formBean.userId", [""])[0]
        konto = self.stan["konta"].get(login)
        if konto is None or konto["haslo"] != formularz.get("formBean.password", [""])[0]:
            return "<html><body><p class=\"error\">Niepoprawny login lub hasło.</p></body></html>"
        if konto["status"] == "zablokowane":
            return "<html><body><p class=\"error\">Konto zablokowane.</p></body></html>"
        if konto["status"] == "niepotwierdzone":
            return "<html><body><p class=\"error\">Konto wymaga potwierdzenia adresu e-mail.</p></body></html>"
        sesja = uuid.uuid4().hex
        self.stan["sesje"][sesja] = login
        self.zapisz()
        return f"<html><body><a href=\"/moje-konto?allegro{{%}}sid={sesja}\">Moje konto</a></body></html>"

    # --- pomocnicze ---
    def uzytkownik(self, e):
        login = self.stan["sesje"].get(tekst(e, "sessionHandle", ""))
        if login is None:
            raise Blad("ERR_NO_SESSION", "Nieprawidłowy identyfikator sesji lub sesja wygasła.")
        return login

    def oferta(self, numer, login=None):
        o = self.stan["oferty"].get(str(int(numer)))
        if o is None or (login is not None and o["login"] != login):
            raise Blad("ERR_INVALID_ITEM_ID", f"Niepoprawny numer oferty: {numer}.")
        return o

    def kraj(self, id_kraju):
        k = next((k for k in self.serwis["kraje"] if k["countryId"] == int(id_kraju)), None)
        if k is None or str(k["countryId"]) not in self.kategorie:
            raise Blad("ERR_NO_COUNTRY", f"Niepoprawny identyfikator kraju: {id_kraju}.")
        return k

    def kategoria(self, id_kraju, id_kategorii):
        return next((k for k in self.kategorie[str(id_kraju)]["kategorie"] if k["id"] == int(id_kategorii)), None)

    def sprzedane(self, o):
        return sum(t["ilosc"] for t in self.stan["transakcje"] if t["itemId"] == o["id"])

    def moje(self, login, rodzaj):
        oferty = sorted((o for o in self.stan["oferty"].values() if o["login"] == login), key=lambda o: o["id"])
        if rodzaj == 1:
            return [o for o in oferty if o["status"] == "trwa"]
        if rodzaj == 2:
            return [o for o in oferty if o["status"] == "zakonczona"]
        if rodzaj == 3:
            return [o for o in oferty if self.sprzedane(o) > 0]
        return oferty

    @staticmethod
    def pola(e):
        """Pola oferty: [(fid, wartość lub None)] w kolejności; wartość None - pole bez wartości (do wyczyszczenia)."""
        wynik = []
        for p in elementy(e, "fieldsArr"):
            fid = tekst(p, "fidValue")
            if fid is None:
                continue
            for nazwa, zamiana in (("fvintValue", int), ("fvstringValue", str), ("fileValue", str)):
                if tekst(p, nazwa) is not None:
                    wynik.append((fid, zamiana(tekst(p, nazwa))))
                    break
            else:
                wynik.append((fid, None))
        return wynik

    def sprawdz(self, login, pola, pelne):
        """Kod błędu oferty (0 - poprawna) i oferta edytowana (tryb 2)."""
        wartosci = {fid: w for fid, w in pola if w is not None}
        tryb, numer = wartosci.get("1"), wartosci.get("5")
        if tryb == 2:
            o = self.oferta(numer, login)
            return (32 if o["status"] != "trwa" else 0), o
        if tryb != 1:
            return 0, None
        if numer is None or self.kategoria(self.stan["konta"][login]["kraj"], numer) is None:
            return 31, None
        if not pelne:
            return 0, None
        if not wartosci.get("2"):
            return 34, None
        if "6" in wartosci and not 0 <= wartosci["6"] <= 5:
            return 33, None
        try:
            if float(str(wartosci.get("34", "")).replace(",", ".")) <= 0:
                return 35, None
        except ValueError:
            return 35, None
        return 0, None

    # --- operacje SOAP ---
    def doCheckNewAuctionExt(self, e):
        return el("doCheckNewAuctionExtResult", self.sprawdz(self.uzytkownik(e), self.pola(e), False)[0])

    def doNewAuctionExt(self, e):
        login = self.uzytkownik(e)
        pola = self.pola(e)
        kod, o = self.sprawdz(login, pola, True)
        if kod == 0:
            if o is None:
                o = {"id": self.stan["nastepna_oferta"], "login": login, "status": "trwa",
                     "data": datetime.now().isoformat(timespec="seconds"), "pola": {}}
                self.stan["nastepna_oferta"] += 1
                self.stan["oferty"][str(o["id"])] = o
            czyszczenie = False
            for fid, w in pola:
                if fid == "50001":
                    czyszczenie = True
                elif fid == "1" or (fid == "5" and o["pola"].get("5") is not None):
                    continue
                elif w is None and czyszczenie:
                    o["pola"].pop(fid, None)
                elif w is not None:
                    o["pola"][fid] = w
            self.zapisz()
        return (el("doNewAuctionExtResult", kod) + el("itemId", o["id"] if kod == 0 else 0)
                + el("itemInfo", o["data"] if kod == 0 else datetime.now().isoformat(timespec="seconds")))

    def komunikat(self, e, ktory):
        kod = tekst(e, "errorCode", "0")
        opis = self.serwis["bledy"].get(kod)
        return opis[ktory] if opis else f"Nieznany kod błędu: {kod}."

    def checkUserAccountError(self, e):
        return el("checkUserAccountErrorResult", self.komunikat(e, 0))

    def getWarningMessageForCheckError(self, e):
        return el("getWarningMessageForCheckErrorResult", self.komunikat(e, 1))

    def getItemStatusError(self, e):
        return el("getItemStatusErrorResult", self.komunikat(e, 0))

    def statusy(self, id_kraju):
        k = self.kraj(id_kraju)
        return {1: k["wersja_api"], 3: str(self.kategorie[str(k["countryId"])]["wersja"])}

    def doQuerySysStatus(self, e):
        statusy = self.statusy(tekst(e, "countryId"))
        if int(tekst(e, "sysvar")) not in statusy:
            raise Blad("ERR_WRONG_SYSVAR", "Niepoprawny składnik systemu.")
        return el("doQuerySysStatusResult", int(float(statusy[int(tekst(e, "sysvar"))])))

    def doQueryAllSysStatus(self, e):
        return el("doQueryAllSysStatusResult", ("SysStatusType", [{"fid": f, "ver": v} for f, v in self.statusy(tekst(e, "countryId")).items()]))

    def doGetCatsData(self, e):
        k = self.kraj(tekst(e, "countryId"))
        return el("doGetCatsDataResult", {"catsList": ("CatInfoType", [
            {"catId": c["id"], "catName": c["nazwa"], "catParent": c["rodzic"]} for c in self.kategorie[str(k["countryId"])]["kategorie"]])})

    def getResidenceCountriesList(self, e):
        return el("getResidenceCountriesListResult", ("CountryInfoStruct", [
            {"countryId": k["countryId"], "countryName": k["countryName"]} for k in self.serwis["kraje"]]))

    def getResidenceStatesList(self, e):
        k = self.kraj(tekst(e, "countryId"))
        return el("getResidenceStatesListResult", {"states": ("StateInfoStruct", [
            {"stateId": i + 1, "stateName": n} for i, n in enumerate(k["wojewodztwa"])])})

    def getShipmentList(self, e):
        k = self.kraj(tekst(e, "countryId"))
        return el("getShipmentListResult", {"shipmentdatalist": ("ShipmentDataStruct", [
            {"shipmentId": d["id"], "shipmentName": d["nazwa"]} for d in k["dostawy"]])})

    def doGetSellFormFieldsForCategory(self, e):
        self.uzytkownik(e)
        wyniki = []
        for prosba in elementy(e, "categoriesArray"):
            kraj = self.kraj(tekst(prosba, "countryId", "1"))["countryId"]
            dane = self.kategorie[str(kraj)]
            for id_kat in (int(i.text) for i in elementy(prosba, "creationForCategoryId")):
                if self.kategoria(kraj, id_kat) is not None:
                    pola = dane["pola_wspolne"] + dane["pola"].get(str(id_kat), [])
                    wyniki.append({"categoryId": id_kat, "sellFormFieldsList": ("SellFormType", [
                        {"sellFormId": p["id"], "sellFormTitle": p["tytul"]} for p in pola])})
        return el("doGetSellFormFieldsForCategoryResult", {"cfresults": ("SellFormFieldsForCategoryStruct", wyniki)})

    def doGetItemFieldsForModification(self, e):
        login = self.uzytkownik(e)
        pola, zdjecia = [], []
        for prosba in elementy(e, "itemsArray"):
            o = self.oferta(tekst(prosba, "itemId"), login)
            fid = "2" if tekst(prosba, "fieldName") == "Name" else "12"
            if o["status"] == "trwa":
                tresc = str(o["pola"].get(fid, ""))
                pola.append({"fidValue": fid, "fileValue": base64.b64encode(tresc.encode("utf-8")).decode("ascii")})
                zdjecia += [{"imageUrl": f"/zdjecia/{o['id']}/{z}"} for z in ZDJECIA if z in o["pola"]]
        return el("doGetItemFieldsForModificationResult", {"fvBeannList": ("FieldsValue", pola),
                                                          "itemImagesExt": {"images": ("ItemImageList", zdjecia)}})

    def doGetItemsInfo(self, e):
        self.uzytkownik(e)
        oferty = [self.oferta(i.text) for i in elementy(e, "itemsIdArray")]
        return el("doGetItemsInfoResult", {"itemListInfo": ("ItemInfoStruct", [
            {"itemId": o["id"], "itemTitle": o["pola"].get("2", ""), "itemCategoryId": o["pola"].get("5", 0),
             "itemPrice": o["pola"].get("34", ""), "itemEnded": o["status"] != "trwa"} for o in oferty])})

    def doVerifyItem(self, e):
        self.uzytkownik(e)
        opis = tekst(e, "itemDescription", "")
        uwagi = [f"Opis ma {len(opis)} znaków."] if opis.strip() else ["Opis jest pusty."]
        for znacznik in ("script", "iframe", "object", "embed", "form"):
            ile = len(re.findall(rf"<\s*{znacznik}\b", opis, re.I))
            if ile:
                uwagi.append(f"Niedozwolony znacznik <{znacznik}> ({ile}).")
        if re.search(r"\son\w+\s*=", opis, re.I):
            uwagi.append("Opis zawiera niedozwolone zdarzenia JavaScript.")
        return el("doVerifyItemResult", {"lsInformative": ("string", uwagi)})

    def doChangeItemStartingTime(self, e):
        login = self.uzytkownik(e)
        o = self.stan["oferty"].get(tekst(e, "itemId", ""))
        wynik = "OK"
        if o is None:
            wynik = "ERROR_CHANGE_STARTING_TIME_WRONG_PARAM"
        elif o["login"] != login:
            wynik = "ERROR_CHANGE_STARTING_TIME_USER_NOT_AUTH"
        elif o["status"] != "trwa":
            wynik = "ERROR_CHANGE_STARTING_TIME_ENDED_AUCTION"
        elif self.sprzedane(o) > 0:
            wynik = "ERROR_CHANGE_STARTING_TIME_BID_EXIST"
        else:
            o["status"] = "zakonczona"
            self.zapisz()
        return el("doChangeItemStartingTimeResult", wynik)

    def doGetSiteJournal2(self, e):
        oferty = self.moje(self.uzytkownik(e), int(tekst(e, "kind", "0")))
        od = int(tekst(e, "offset", "0"))
        strona = oferty[od:od + int(tekst(e, "pageSize", "0"))]
        return el("doGetSiteJournal2Result", {"siteJournalArray": ("SoldItemStruct", [
            {"itemId": o["id"], "itemTitle": o["pola"].get("2", "")} for o in strona]), "additionalInt": len(strona)})

    def doGetMyNotSoldItems(self, e):
        rodzaj = tekst(e, "kind", "Wszystkie")
        oferty = [] if rodzaj in ("Open", "Sold") else [o for o in self.moje(self.uzytkownik(e), 2) if self.sprzedane(o) == 0]
        if tekst(e, "sortDesc") == "true":
            oferty.reverse()
        od = int(tekst(e, "offset", "0"))
        return el("doGetMyNotSoldItemsResult", {"numberOfFinishedItems": len(oferty), "notSoldItemsList": ("NotSoldItemStruct", [
            {"itemId": o["id"], "itemTitle": o["pola"].get("2", "")} for o in oferty[od:od + int(tekst(e, "pageSize", "0"))]])})

    def doGetMyAccount(self, e):
        return el("doGetMyAccountResult", {"myAccountSummaryStruct": {"activeAuctionsCount": len(self.moje(self.uzytkownik(e), 1))}})

    def doGetSiteJournalDeals(self, e):
        login = self.uzytkownik(e)
        start = int(tekst(e, "journalStart", "0"))
        wpisy = sorted((t for t in self.stan["transakcje"] if t["sprzedawca"] == login and t["dealEventId"] > start), key=lambda t: t["dealEventId"])
        return el("doGetSiteJournalDealsResult", {"siteJournalDealsStructArray": ("SiteJournalDealsStruct", [
            {"dealEventId": t["dealEventId"], "dealItemId": t["itemId"], "dealQuantity": t["ilosc"]} for t in wpisy[:int(tekst(e, "pageSize", "100"))]])})

    def doGetPostBuyData(self, e):
        login = self.uzytkownik(e)
        dane = []
        for prosba in elementy(e, "itemsArray"):
            o = self.oferta(tekst(prosba, "itemId"), login)
            dane += [{"itemId": o["id"], "transactionId": t["transactionId"]} for t in self.stan["transakcje"] if t["itemId"] == o["id"]]
        return el("doGetPostBuyDataResult", {"itemsPostBuyData": ("ItemPostBuyDataStruct", dane)})

    def doGetPostBuyDeals(self, e):
        login = self.uzytkownik(e)
        oferty = {int(i.text) for i in elementy(e, "itemsIdArray")}
        zakupy = sorted((t for t in self.stan["transakcje"] if t["kupujacy"] == login and (not oferty or t["itemId"] in oferty)),
                        key=lambda t: -t["dealId"])
        od = int(tekst(e, "offset", "0"))
        return el("doGetPostBuyDealsResult", {"dealsList": ("DealsStruct", [
            {"dealId": t["dealId"], "itemId": t["itemId"]} for t in zakupy[od:od + int(tekst(e, "limit", "0"))]])})

    def doGetPostBuyFormsData(self, e):
        login = self.uzytkownik(e)
        formularze = []
        for prosba in elementy(e, "transactionsArray"):
            numer = int(tekst(prosba, "dealTransactionId"))
            transakcje = [t for t in self.stan["transakcje"] if t["transactionId"] == numer and login in (t["sprzedawca"], t["kupujacy"])]
            if transakcje:
                formularze.append({"postBuyFormId": numer, "postBuyFormAmount": "%.2f" % sum(float(t["kwota"]) for t in transakcje)})
        return el("doGetPostBuyFormsDataResult", {"postBuyForms": ("PostBuyFormDataStruct", formularze)})


class Obsluga(BaseHTTPRequestHandler):
    serwis = None

    def do_POST(self):
        tresc = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        sciezka = self.path.split("?")[0]
        if sciezka == "/login/auth":
            self.odpowiedz(200, "text/html", self.serwis.loguj(parse_qs(tresc.decode("utf-8"))))
        elif sciezka == "/service.php":
            self.soap(tresc)
        else:
            self.odpowiedz(404, "text/plain", "Nie znaleziono zasobu.")

    def soap(self, tresc):
        try:
            wywolanie = list(ET.fromstring(tresc).find("{http://schemas.xmlsoap.org/soap/envelope/}Body"))[0]
            nazwa = wywolanie.tag.split("}")[-1]
            operacja = getattr(self.serwis, nazwa, None) if nazwa[:1].islower() and nazwa[:2] in ("do", "ch", "ge") else None
            if operacja is None:
                raise Blad("ERR_UNKNOWN_METHOD", f"Nieznana metoda: {nazwa}.")
            wynik = operacja(wywolanie)
        except (Blad, ValueError, TypeError, ET.ParseError, IndexError) as blad:
            kod = blad.kod if isinstance(blad, Blad) else "ERR_INVALID_REQUEST"
            self.odpowiedz(500, "text/xml", KOPERTA.format(f"<soap:Fault><faultcode>{kod}</faultcode>"
                                                         f"<faultstring>{escape(str(blad))}</faultstring></soap:Fault>"))
            return
        self.odpowiedz(200, "text/xml", KOPERTA.format(f'<{nazwa}Response xmlns="{NS}">{wynik}</{nazwa}Response>'))

    def do_GET(self):
        dopasowanie = re.match(r"^/zdjecia/(\d+)/(\d+)$", self.path)
        o = self.serwis.stan["oferty"].get(dopasowanie.group(1)) if dopasowanie else None
        if o is None or dopasowanie.group(2) not in o["pola"]:
            self.odpowiedz(404, "text/plain", "Nie znaleziono zdjęcia.")
            return
        dane = base64.b64decode(o["pola"][dopasowanie.group(2)])
        self.send_response(200)
        self.send_header("Content-Type", "image/jpeg")
        self.send_header("Content-Length", str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)

    def odpowiedz(self, kod, typ, tresc):
        dane = tresc.encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", typ + "; charset=utf-8")
        self.send_header("Content-Length", str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    Obsluga.serwis = Serwis(sys.argv[2] if len(sys.argv) > 2 else os.path.join(DANE, "stan.json"))
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 18084), Obsluga).serve_forever()
