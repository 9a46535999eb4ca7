# Stand-in for the accounting service's SOAP web service (Web) that 122 SYNCService calls.
# Usage: python3 server.py PORT DATAFILE  -- listens on 127.0.0.1:PORT (any path, SOAP 1.1).
# Point 122 at it with the SoftwareIntegrationSettings.ServiceURL setting, e.g.
# http://127.0.0.1:PORT/Web.asmx. It keeps what it is sent in DATAFILE (JSON) and answers from it:
#   ProductEdit / CustomerEdit store the product / customer (a null one asks for the known codes);
#   Products, Customers, CustomerBalanceInfo answer with the stored ones; ProductStockInfo with the
#   stored "stock" rows of the asked warehouses; CreateDocument / CreatePayment store the
#   document / payment; DocumentInfo lists their EvrakId and Evrak_Guid values; TimeOutInfo 0.
# DATAFILE may be seeded with the same structure (lists of [tag, value] pairs per record).
import json, os, sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

PORT, DATA = int(sys.argv[1]), sys.argv[2]
NS = 'http://tempuri.org/'
NIL = '{http://www.w3.org/2001/XMLSchema-instance}nil'


def load():
    if os.path.exists(DATA):
        with open(DATA, encoding='utf-8') as f:
            return json.load(f)
    return {}


def save(state):
    with open(DATA, 'w', encoding='utf-8') as f:
        json.dump(state, f, ensure_ascii=False, indent=1)


def local(tag):
    return tag.split('}', 1)[-1]


def to_pairs(elem):
    """An element as text (no children), None (nil) or a list of [tag, value] pairs."""
    if elem.get(NIL) == 'true':
        return None
    kids = list(elem)
    if not kids:
        return elem.text or ''
    return [[local(k.tag), to_pairs(k)] for k in kids]


def to_xml(tag, value):
    if value is None:
        return '<%s xsi:nil="true" />' % tag
    if isinstance(value, bool):
        return '<%s>%s</%s>' % (tag, 'true' if value else 'false', tag)
    if isinstance(value, list):
        return '<%s>%s</%s>' % (tag, ''.join(to_xml(t, v) for t, v in value), tag)
    return '<%s>%s</%s>' % (tag, escape(str(value)), tag)


def get(record, name):
    for t, v in record or []:
        if t == name:
            return v
    return None


def keep(items, record, key):
    """Stores record in items, replacing the one with the same key value."""
    code = get(record, key)
    items[:] = [r for r in items if get(r, key) != code] + [record]


def answer(method, args, state):
    products = state.setdefault('products', [])
    customers = state.setdefault('customers', [])
    stock = state.setdefault('stock', [])
    documents = state.setdefault('documents', [])
    payments = state.setdefault('payments', [])
    ok = [['Successful', True]]
    if method == 'TimeOutInfo':
        return 0
    if method == 'Products':
        return [['Products', [['QProduct', p] for p in products]],
                ['AllProductsCode', [['string', get(p, 'StokKod')] for p in products]],
                ['ProductsCount', len(products)], ['Replay', False]] + ok
    if method in ('Customers', 'CustomerBalanceInfo'):
        return [['Customers', [['QCustomer', c] for c in customers]]] + ok
    if method == 'ProductStockInfo':
        asked = [v for t, v in (args.get('depolar') or [])]
        rows = [r for r in stock if not asked or get(r, 'StoreCode') in asked]
        return [['ProductsStock', [['QProductStock', r] for r in rows]]] + ok
    if method == 'ProductEdit':
        if args.get('product') is not None:
            keep(products, args['product'], 'StokKod')
        return [['ProductCodes', [['string', get(p, 'StokKod')] for p in products]]] + ok
    if method == 'CustomerEdit':
        if args.get('customer') is not None:
            keep(customers, args['customer'], 'CariKodu')
        return [['CustomerCodes', [['string', get(c, 'CariKodu')] for c in customers]]] + ok
    if method == 'CreateDocument':
        documents.append({'header': args.get('header'), 'products': args.get('products'),
                          'payments': args.get('payments')})
        return ok + [['DocumentId', len(documents)]]
    if method == 'CreatePayment':
        payments.append(args.get('payment'))
        return ok
    if method == 'DocumentInfo':
        return [['Faturalar', [['string', get(d['header'], 'EvrakId')] for d in documents]]] + ok + [
                ['Tahsilatlar', [['string', get(p, 'EvrakId')] for p in payments if get(p, 'EvrakId')]],
                ['Evrak_Guid', [['guid', get(d['header'], 'Evrak_Guid')] for d in documents]]]
    raise KeyError(method)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        call = list(ET.fromstring(body).find('{http://schemas.xmlsoap.org/soap/envelope/}Body'))[0]
        method = local(call.tag)
        args = {local(a.tag): to_pairs(a) for a in call}
        state = load()
        try:
            result = answer(method, args, state)
        except KeyError:
            self.send_error(500)
            return
        save(state)
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
                'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><soap:Body><%sResponse xmlns="%s">%s</%sResponse>'
                '</soap:Body></soap:Envelope>') % (method, NS, to_xml(method + 'Result', result), method)
        data = data.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
