# Stand-in for the product-order confirmation service that 054 GeneralProductOrderAPIModule
# calls during a sale (POST with no body to the parameter UrunSiparisAPIGenelParametre plus
# "&urunkodu=<code>"). Usage: python3 server.py PORT DATAFILE  -- listens on 127.0.0.1:PORT; set
# the parameter to e.g. http://127.0.0.1:PORT/onay?firma=1 . DATAFILE (JSON) keeps every call in
# "calls"; when it lists "codes", only those product codes are confirmed. The answer is wrapped in
# BaglantiBilgileriResult: {HataMesaj, Veri (the confirmation number), Veri2}.
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

PORT, DATA = int(sys.argv[1]), sys.argv[2]


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length', 0)))
        code = parse_qs(urlsplit(self.path).query).get('urunkodu', [''])[0]
        state = json.load(open(DATA, encoding='utf-8')) if os.path.exists(DATA) else {}
        calls = state.setdefault('calls', [])
        if state.get('codes') and code not in state['codes']:
            result = {'HataMesaj': code + ' kodlu ürün bulunamadı', 'Veri': None, 'Veri2': None}
        else:
            result = {'HataMesaj': None, 'Veri': 'ONAY-%s-%d' % (code, len(calls) + 1), 'Veri2': None}
        calls.append({'urunkodu': code, 'cevap': result})
        json.dump(state, open(DATA, 'w', encoding='utf-8'), ensure_ascii=False, indent=1)
        data = json.dumps({'BaglantiBilgileriResult': result}, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
