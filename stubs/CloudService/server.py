# Stand-in for the maker's cloud service that 115 SelfService calls at CloudServiceURL
# (https://cloud.eservice.example, JSON over POST) for a company in cloud mode (one with a cloud
# key, BulutGuvenlikAnahtari). The code names the host itself; `start` (beside this file) points
# it at 127.0.0.1 and runs this server over HTTPS behind the front on 127.0.0.1:443.
# Usage: python3 server.py PORT DATAFILE [CERT KEY]  -- listens on 127.0.0.1:PORT.
# It keeps, in DATAFILE (JSON), each document cancelled through it, under the company, its cloud
# key and the branch that sent it (GirisBilgileri: SirketAdi, ServisAnahtar, SubeAdi). It answers
# only the calls the code makes:
#   /evrak/iptal-olustur   (EVRAK.Iptal)  cancels Evrak_Id: a document cancelled before, or a call
#                          without a company or key, is refused in HataMesaj;
#   /rapor/gunsonu-raporu  (086, 013)     the end-of-day report: its fields (Alanlar) and a row a
#                          day of the range sent (bastarih..bittarih) with that day's cancellations;
#   /rapor/z-raporu        (073)          the product Z report's fields; it holds no sales, so no rows.
# It sends no subscription end date (as for a subscription not paid). Other paths: 404.
import datetime, json, os, ssl, sys, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT, DATA = int(sys.argv[1]), sys.argv[2]
lock = threading.Lock()


def load():
    if os.path.exists(DATA):
        with open(DATA, encoding='utf-8') as f:
            return json.load(f)
    return {'cancelled': []}


def save(state):
    with open(DATA + '.tmp', 'w', encoding='utf-8') as f:
        json.dump(state, f, ensure_ascii=False, indent=1)
    os.replace(DATA + '.tmp', DATA)


def field(name, title, kind='string'):
    return {'SutunAdi': title, 'SutunDeger': name, 'SutunDeger_Turu': kind}


def day(value, default):
    try:
        return datetime.datetime.strptime(value[:10], '%Y-%m-%d').date()
    except (TypeError, ValueError):
        return default


def cancel(body, login, state):
    doc = body.get('Evrak_Id')
    if any(c['company'] == login['company'] and c['key'] == login['key'] and c['id'] == doc for c in state['cancelled']):
        return {'HataMesaj': 'Evrak daha önce iptal edildi: %s' % doc}
    state['cancelled'].append(dict(login, id=doc, date=datetime.date.today().isoformat()))
    return {'HataMesaj': None, 'Mesajlar': [{'Evrak_Id': doc, 'Hata_Mesaj': None}]}


def end_of_day(body, login, state):
    filters = {f.get('SutunAdi'): f.get('SutunDeger') for f in body.get('Filtreler') or []}
    first = day(filters.get('bastarih'), datetime.date.today())
    last = max(first, day(filters.get('bittarih'), first))
    rows = []
    while first <= last:
        count = sum(1 for c in state['cancelled'] if (c['company'], c['key'], c['branch']) ==
                    (login['company'], login['key'], login['branch']) and c['date'] == first.isoformat())
        rows.append({'tarih': first.isoformat(), 'sube': login['branch'], 'iptal_Evrak_Sayisi': count})
        first += datetime.timedelta(days=1)
    return {'HataMesaj': None, 'Veri': rows, 'Alanlar': [
        field('Tarih', 'Tarih'), field('Sube', 'Şube'), field('Iptal_Evrak_Sayisi', 'İptal Evrak Sayısı', 'double')]}


def z_report(body, login, state):
    return {'HataMesaj': None, 'Veri': [], 'Alanlar': [
        field('StokKodu', 'Stok Kodu'), field('StokAdi', 'Stok Adı'), field('Miktar', 'Miktar', 'double'),
        field('Tutar', 'Tutar', 'double')]}


CALLS = {'/evrak/iptal-olustur': cancel, '/rapor/gunsonu-raporu': end_of_day, '/rapor/z-raporu': z_report}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        call = CALLS.get(self.path.rstrip('/'))
        if call is None:
            self.send_error(404)
            return
        body = json.loads(raw.decode('utf-8-sig') or '{}')
        giris = body.get('GirisBilgileri') or {}
        login = {'company': giris.get('SirketAdi'), 'key': giris.get('ServisAnahtar'), 'branch': giris.get('SubeAdi')}
        with lock:
            state = load()
            if not login['company'] or not login['key']:
                reply = {'HataMesaj': 'Şirket ya da servis anahtarı eksik.'}
            else:
                reply = call(body, login, state)
                save(state)
        data = json.dumps(reply, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


server = ThreadingHTTPServer(('127.0.0.1', PORT), Handler)
if len(sys.argv) > 4:
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(sys.argv[3], sys.argv[4])
    server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
