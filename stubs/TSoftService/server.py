# Stand-in for the T-Soft shop REST API that 094 TSoftModule calls (form-urlencoded POSTs, JSON
# answers). Usage: python3 server.py PORT DATAFILE  -- listens on 127.0.0.1:PORT. Point 094 at it
# with its ini setting TSOFT-URL = http://127.0.0.1:PORT/rest1/ . DATAFILE (JSON) holds what it
# answers from and keeps what it is sent:
#   {"user": {"name": ..., "pass": ...}, "products": [QTSoftProductCard objects],
#    "orders": [QTSoftOrder objects, each may carry "OrderStatusId"]}
#   auth/login/{name}  pass                    -> {"success", "data": [{"token"}]}; wrong -> no data
#   product/get        token limit start       -> {"success", "data": [...], "summary"}
#   product/updateStock, subProduct/updateStock, product/updateStockBySupplierCode  token data
#   product/updatePrice, subProduct/updatePrice token data -> set Stock / BuyingPrice by code;
#                                                 unknown codes come back in "message"
#   order2/getOrders   token limit start OrderDateTimeStart OrderStatusId -> {"success", "data"}
import json, sys, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

PORT, DATA = int(sys.argv[1]), sys.argv[2]
tokens = set()


def load():
    with open(DATA, encoding='utf-8') as f:
        return json.load(f)


def save(state):
    with open(DATA, 'w', encoding='utf-8') as f:
        json.dump(state, f, ensure_ascii=False, indent=1)


def find(products, row, sub, supplier):
    """The product card (or sub-product) a row of an update names."""
    for p in products:
        if sub:
            for s in p.get('SubProducts') or []:
                if s.get('SubProductCode') == row.get('SubProductCode'):
                    return s
        elif supplier and p.get('SupplierProductCode') == row.get('SupplierProductCode'):
            return p
        elif not supplier and p.get('ProductCode') == row.get('ProductCode'):
            return p
    return None


def update(state, rows, field, value_key, sub, supplier):
    failed = []
    for row in rows:
        target = find(state.setdefault('products', []), row, sub, supplier)
        if target is None:
            code = row.get('SubProductCode') if sub else row.get('SupplierProductCode') if supplier else row.get('ProductCode')
            failed.append({'id': code, 'text': ['Ürün bulunamadı']})
        else:
            target[field] = row.get(value_key)
    return {'success': not failed, 'message': failed}


class Handler(BaseHTTPRequestHandler):
    def reply(self, obj):
        data = json.dumps(obj, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        form = {k: v[0] for k, v in parse_qs(self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')).items()}
        path = urlsplit(self.path).path
        state = load()
        if '/auth/login/' in path:
            user = state.get('user', {})
            if path.rsplit('/', 1)[1] != user.get('name') or form.get('pass') != user.get('pass'):
                return self.reply({'success': False, 'data': [], 'message': [{'text': ['Kullanıcı adı veya şifre hatalı']}]})
            token = uuid.uuid4().hex
            tokens.add(token)
            return self.reply({'success': True, 'data': [{'token': token}]})
        if form.get('token') not in tokens:
            return self.reply({'success': False, 'data': [], 'message': [{'text': ['Token geçersiz']}]})
        method = path.split('/rest1/', 1)[-1].strip('/')
        start, limit = int(form.get('start', 0)), int(form.get('limit', 100))
        if method == 'product/get':
            products = state.get('products', [])
            return self.reply({'success': True, 'data': products[start:start + limit],
                               'summary': {'totalRecordCount': len(products)}})
        if method == 'order2/getOrders':
            orders = state.get('orders', [])
            if form.get('OrderDateTimeStart'):
                orders = [o for o in orders if str(o.get('OrderDate', '')) >= form['OrderDateTimeStart']]
            if form.get('OrderStatusId'):
                asked = form['OrderStatusId'].split(',')
                orders = [o for o in orders if str(o.get('OrderStatusId', '')) in asked]
            return self.reply({'success': True, 'data': orders[start:start + limit]})
        rows = json.loads(form.get('data') or '[]')
        kinds = {'product/updateStock': ('Stock', 'Stock', False, False),
                 'subProduct/updateStock': ('Stock', 'Stock', True, False),
                 'product/updateStockBySupplierCode': ('Stock', 'Stock', False, True),
                 'product/updatePrice': ('BuyingPrice', 'BuyingPrice', False, False),
                 'subProduct/updatePrice': ('BuyingPrice', 'BuyingPrice', True, False)}
        if method in kinds:
            result = update(state, rows, *kinds[method])
            save(state)
            return self.reply(result)
        self.send_error(404)


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
