# Stand-in for the update web service (Service1, SOAP 1.1) that Welroria.Business.Update calls.
# Usage: python3 server.py PORT FOLDER  -- listens on 127.0.0.1:PORT; UpdateApplicatonDownload
# answers with the files in FOLDER (name and bytes, base64), Successful=false when FOLDER is empty;
# the updater plug-in Welroria.Services.UpdateService.dll (Plugin/, built into bin/update/) first.
# Point the updater at it with the appSettings key UpdateServiceURL = http://127.0.0.1:PORT/Service1.asmx
import base64, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

PORT, FOLDER = int(sys.argv[1]), sys.argv[2]


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if 'UpdateApplicatonDownload' not in self.headers.get('SOAPAction', ''):
            self.send_error(500)
            return
        names = sorted((n for n in os.listdir(FOLDER) if os.path.isfile(os.path.join(FOLDER, n))),
                       key=lambda n: (n != 'Welroria.Services.UpdateService.dll', n))
        files = ''.join('<QFile><Filename>%s</Filename><File>%s</File></QFile>' % (
            escape(n), base64.b64encode(open(os.path.join(FOLDER, n), 'rb').read()).decode()) for n in names)
        body = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                '<soap:Body><UpdateApplicatonDownloadResponse xmlns="http://tempuri.org/"><UpdateApplicatonDownloadResult>'
                '<Successful>%s</Successful><Files>%s</Files></UpdateApplicatonDownloadResult>'
                '</UpdateApplicatonDownloadResponse></soap:Body></soap:Envelope>') % ('true' if names else 'false', files)
        data = body.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
