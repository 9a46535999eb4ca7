# Stand-in for the taxpayer alias lookup of the maker's e-service (SelfService.CariAliasSorgula,
# POST http://eservice.example/AliasSorgula/<tax number>), which 047's GetTaxAliasCode and the
# basket's save ask whether a customer is an e-invoice user. The code names the host itself;
# `start` (beside this file) points it at 127.0.0.1 and runs this server.
# Usage: python3 server.py PORT REGISTRY  -- listens on 127.0.0.1:PORT. REGISTRY is a JSON file,
# read on each request: {"<tax number>": {"CariUnvan": ..., "CariTuru": ..., "Alias": [...],
# "EIrsaliyeAlias": [...]}}. A number it does not hold is no e-invoice user: empty alias lists.
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer

PORT, REGISTRY = int(sys.argv[1]), sys.argv[2]


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length') or 0))
        parts = self.path.strip('/').split('/')
        if len(parts) != 2 or parts[0] != 'AliasSorgula':
            self.send_error(404)
            return
        registry = {}
        if os.path.exists(REGISTRY):
            with open(REGISTRY, encoding='utf-8') as f:
                registry = json.load(f)
        entry = dict(registry.get(parts[1], {}))
        entry['VergiNumarasi'] = parts[1]
        entry.setdefault('Alias', [])
        entry.setdefault('EIrsaliyeAlias', [])
        body = json.dumps(entry, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
