# Stand-in for the Entegra marketplace API that 049 EntegraModule calls (JSON over HTTP).
# Usage: python3 server.py PORT DATAFILE  -- listens on 127.0.0.1:PORT. Point 049 at it with its
# ini setting Entegra-URL = http://127.0.0.1:PORT/ . DATAFILE (JSON) holds what it answers from and
# keeps what it is sent:
#   {"user": {"email": ..., "password": ...}, "orders": [QEntegraSiparis objects], "stock": {}}
#   POST api/user/token/obtain/   {email, password} -> {refresh, access}; a wrong pair -> 401
#   GET  order/page=N/?start_date=yyyy-MM-dd&end_date=yyyy-MM-dd  (Authorization: JWT <access>)
#        -> {"orders": [...]}, PAGE orders per page, those whose datetime falls in the dates
#   PUT  product/  {list: [{productCode, quantity}]} -> stock[productCode] = quantity; {success}
import json, os, sys, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import unquote, urlsplit, parse_qs

PORT, DATA = int(sys.argv[1]), sys.argv[2]
PAGE = 50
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

    def body(self):
        raw = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        return json.loads(raw.decode('utf-8')) if raw else {}

    def authorized(self):
        auth = self.headers.get('Authorization', '')
        if auth.startswith('JWT ') and auth[4:] in tokens:
            return True
        self.reply(401, {'detail': 'Given token not valid for any token type'})
        return False

    def do_POST(self):
        if urlsplit(self.path).path.rstrip('/').endswith('api/user/token/obtain'):
            q, user = self.body(), load().get('user', {})
            if q.get('email') != user.get('email') or q.get('password') != user.get('password'):
                return self.reply(401, {'detail': 'No active account found with the given credentials'})
            token = uuid.uuid4().hex
            tokens.add(token)
            return self.reply(200, {'refresh': uuid.uuid4().hex, 'access': token})
        self.reply(404, {'detail': 'Not found.'})

    def do_GET(self):
        url = urlsplit(unquote(self.path))
        parts = [p for p in url.path.split('/') if p]
        if len(parts) == 2 and parts[0] == 'order' and parts[1].startswith('page='):
            if not self.authorized():
                return
            page = int(parts[1][5:] or 1)
            q = parse_qs(url.query)
            start, end = q.get('start_date', [''])[0], q.get('end_date', ['9999'])[0]
            orders = [o for o in load().get('orders', []) if start <= str(o.get('datetime', ''))[:10] <= end]
            return self.reply(200, {'orders': orders[(page - 1) * PAGE:page * PAGE]})
        self.reply(404, {'detail': 'Not found.'})

    def do_PUT(self):
        if urlsplit(self.path).path.strip('/') == 'product':
            if not self.authorized():
                return
            q, state = self.body(), load()
            stock = state.setdefault('stock', {})
            for row in q.get('list') or []:
                stock[row['productCode']] = row['quantity']
            save(state)
            return self.reply(200, {'success': True, 'message': '%d ürün güncellendi' % len(q.get('list') or [])})
        self.reply(404, {'detail': 'Not found.'})


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
