# Stand-in for the Ideasoft shop REST API that 059 IdeasoftModule calls (JSON over HTTP).
# Usage: python3 server.py PORT DATAFILE  -- listens on 127.0.0.1:PORT. Point 059 at it with its
# ini settings IDEASOFT-URL = http://127.0.0.1:PORT/ , IDEASOFT-KullaniciAdi / -Sifre (client id
# and secret) and IDEASOFT-RefreshToken. DATAFILE (JSON) holds what it answers from and keeps what
# it is sent:
#   {"client": {"id": ..., "secret": ...}, "refresh_token": ..., "orders": [QIdeaSoftSiparis
#    objects, each may carry "status"], "products": [{"id", "sku", "stockAmount"}]}
#   GET oauth/v2/token?grant_type=refresh_token&client_id&client_secret&refresh_token
#       -> {access_token, refresh_token}: the refresh token turns over on every call, as the
#          module expects; a wrong client or refresh token -> {"errorCode", "errorMessage"}
#   GET api/orders?sort=-id[&startDate][&status][&page]   (Bearer) newest first, PAGE per page
#   GET api/products?limit=N&page=P                       (Bearer)
#   PUT api/products/{id}  {id, sku, stockAmount}         (Bearer) stores stockAmount, echoes it
import json, sys, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

PORT, DATA = int(sys.argv[1]), sys.argv[2]
PAGE = 100
tokens = set()


def load():
    with open(DATA, encoding='utf-8') as f:
        return json.load(f)


def save(state):
    with open(DATA, 'w', encoding='utf-8') as f:
        json.dump(state, f, ensure_ascii=False, indent=1)


class Handler(BaseHTTPRequestHandler):
    def reply(self, code, obj):
        data = json.dumps(obj, ensure_ascii=False).encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def error(self, code, message):
        self.reply(code, {'errorCode': code, 'errorMessage': message})

    def authorized(self):
        auth = self.headers.get('Authorization', '')
        if auth.startswith('Bearer ') and auth[7:] in tokens:
            return True
        self.error(401, 'Yetkisiz erişim')
        return False

    def do_GET(self):
        url = urlsplit(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        path = url.path.strip('/')
        state = load()
        if path == 'oauth/v2/token':
            client = state.get('client', {})
            if (q.get('client_id') != client.get('id') or q.get('client_secret') != client.get('secret')
                    or q.get('refresh_token') != state.get('refresh_token')):
                return self.error(400, 'invalid_grant')
            access = uuid.uuid4().hex
            tokens.add(access)
            state['refresh_token'] = uuid.uuid4().hex
            save(state)
            return self.reply(200, {'access_token': access, 'refresh_token': state['refresh_token']})
        if not self.authorized():
            return
        page = max(int(q.get('page') or 1), 1)
        if path == 'api/orders':
            orders = sorted(state.get('orders', []), key=lambda o: -int(o.get('id', 0)))
            if q.get('startDate'):
                orders = [o for o in orders if str(o.get('createdAt', '')) >= q['startDate']]
            if q.get('status'):
                orders = [o for o in orders if str(o.get('status', '')) in q['status'].split(',')]
            return self.reply(200, orders[(page - 1) * PAGE:page * PAGE])
        if path == 'api/products':
            limit = int(q.get('limit') or PAGE)
            return self.reply(200, state.get('products', [])[(page - 1) * limit:page * limit])
        self.error(404, 'Bulunamadı')

    def do_PUT(self):
        path = urlsplit(self.path).path.strip('/')
        if not path.startswith('api/products/'):
            return self.error(404, 'Bulunamadı')
        if not self.authorized():
            return
        sent = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8'))
        state = load()
        for p in state.get('products', []):
            if str(p.get('id')) == path.rsplit('/', 1)[1]:
                p['stockAmount'] = sent.get('stockAmount')
                save(state)
                return self.reply(200, p)
        self.error(404, 'Ürün bulunamadı')


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
