#!/usr/bin/env python3
# Stand-in for a Hikvision access-control terminal (not available here): answers the access-event
# search (POST /ISAPI/AccessControl/AcsEvent?format=json) that 056 HikvisionModule pages through,
# behind HTTP digest login (SHA-512, qop=auth) as the module's DigestAuthenticator sends it.
# Events come from a text file, one "employeeNo yyyy-MM-ddTHH:mm:ss minor" a line.
# Usage: device.py [--port 8089] [--user admin] [--password 12345] [--events events.txt]
# The device entry of the program (TBL_TURNIKE.IP) is then "127.0.0.1:8089,admin,12345".
import argparse, hashlib, json, secrets
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

a = argparse.ArgumentParser()
a.add_argument("--port", type=int, default=8089)
a.add_argument("--user", default="admin")
a.add_argument("--password", default="12345")
a.add_argument("--events", default="events.txt")
args = a.parse_args()
REALM, NONCE = "DS-K1T", secrets.token_hex(16)

def h(text):
    return hashlib.sha512(text.encode("utf-8")).hexdigest()

def authorised(header, method, path):
    if not header or not header.startswith("Digest "):
        return False
    fields = {}
    for part in header[7:].split(","):
        k, _, v = part.strip().partition("=")
        fields[k] = v.strip('"')
    if fields.get("username") != args.user or fields.get("nonce") != NONCE:
        return False
    ha1 = h("%s:%s:%s" % (args.user, REALM, args.password))
    ha2 = h("%s:%s" % (method, fields.get("uri", path)))
    want = h("%s:%s:%s:%s:%s:%s" % (ha1, NONCE, fields.get("nc"), fields.get("cnonce"), fields.get("qop"), ha2))
    return fields.get("response") == want

def events():
    try:
        with open(args.events, encoding="utf-8") as f:
            for line in f:
                p = line.split()
                if len(p) >= 3:
                    yield {"major": 5, "minor": int(p[2]), "time": p[1], "employeeNoString": p[0]}
    except FileNotFoundError:
        return

class Device(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        if not authorised(self.headers.get("Authorization"), "POST", self.path):
            self.send_response(401)
            self.send_header("WWW-Authenticate", 'Digest realm="%s", nonce="%s", qop="auth", algorithm="SHA-512"' % (REALM, NONCE))
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        cond = json.loads(body or b"{}").get("AcsEventCond", {})
        start, end = cond.get("startTime", "")[:19], cond.get("endTime", "9999")[:19]
        found = sorted((e for e in events() if start <= e["time"][:19] <= end), key=lambda e: e["time"], reverse=bool(cond.get("timeReverseOrder")))
        pos, size = cond.get("searchResultPosition", 0), cond.get("maxResults", 30)
        page = found[pos:pos + size]
        out = json.dumps({"AcsEvent": {"searchID": cond.get("searchID"), "totalMatches": len(found), "numOfMatches": len(page),
                                       "responseStatusStrg": "MORE" if pos + size < len(found) else "OK", "InfoList": page}}).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(out)))
        self.end_headers()
        self.wfile.write(out)

    def log_message(self, *a):
        pass

ThreadingHTTPServer(("127.0.0.1", args.port), Device).serve_forever()
