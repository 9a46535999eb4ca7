# Stand-in for the e-invoice integrator's web service (Integration10.asmx, SOAP 1.1) that 061
# RenraLor calls through its Integration10 client. The code names the service's host names itself;
# `start` (beside this file) points those names at 127.0.0.1 and runs this server over HTTPS.
# Usage: python3 server.py PORT DATAFILE [CERT KEY]  -- listens on 127.0.0.1:PORT (any path).
# It keeps one mailbox in DATAFILE (JSON): every uploaded invoice is an outgoing document (an
# e-archive one when its scenario is e-archive); an incoming invoice is placed by writing its XML
# (a NetleEFatura element) as a file into DATAFILE.inbox/, taken in on the next request.
# It answers: CreateUserToken (any user and password), UploadInvoice / UploadCommonDocument
# (a UUID sent twice is refused), SearchEInvoice (keys by direction, date range and the other
# party's tax number: the customer's on outgoing, the supplier's on incoming), SearchEArchive,
# GetEInvoiceDocument (state and summary fields), DownloadInvoice,
# GetEArchiveStatus, AcceptInvoiceDocument / RejectInvoiceDocument (incoming commercial invoices
# only), GetCommonDocumentHtmlByNetleFatura / ByUUID (an HTML rendering), GetCommonDocumentSignedXmlByUUID.
import datetime, json, os, ssl, sys, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

PORT, DATA = int(sys.argv[1]), sys.argv[2]
NS = 'http://www.netle.com.tr/EDonusum/OrtakFatura/Ver1.0/'
XSI_TYPE = '{http://www.w3.org/2001/XMLSchema-instance}type'
EARCHIVE = ('EARSIVEFATURA', 'EARCHIVEFATURA')
tokens = {}


def load():
    state = {'documents': []}
    if os.path.exists(DATA):
        with open(DATA, encoding='utf-8') as f:
            state = json.load(f)
    inbox = DATA + '.inbox'
    if os.path.isdir(inbox):
        for name in sorted(os.listdir(inbox)):
            if name.endswith('.xml'):
                path = os.path.join(inbox, name)
                add(state, ET.parse(path).getroot(), 'Inbound')
                os.remove(path)
    return state


def save(state):
    tmp = DATA + '.tmp'
    with open(tmp, 'w', encoding='utf-8') as f:
        json.dump(state, f, ensure_ascii=False, indent=1)
    os.replace(tmp, DATA)


def local(tag):
    return tag.split('}', 1)[-1]


def child(elem, *path):
    for name in path:
        elem = None if elem is None else next((k for k in elem if local(k.tag) == name), None)
    return elem


def text(elem, *path):
    e = child(elem, *path)
    return '' if e is None or e.text is None else e.text


def add(state, invoice, direction, doc_id=None):
    """Stores an invoice element (NetleEFatura) as a document of the mailbox."""
    doc_id = (doc_id or text(invoice, 'GUID')).lower()
    if any(d['id'] == doc_id for d in state['documents']):
        raise Fault('Bu UUID ile gönderilmiş bir belge var: ' + doc_id)
    invoice.attrib.pop(XSI_TYPE, None)
    total = child(invoice, 'VergilerDahilTutar')
    if total is None:
        total = ET.SubElement(invoice, '{%s}VergilerDahilTutar' % NS)
    if not total.text or float(total.text) == 0:
        total.text = text(invoice, 'OdenecekToplamTutar') or '0'
    state['documents'].append({
        'id': doc_id, 'direction': direction, 'created': datetime.datetime.now().isoformat(),
        'earchive': text(invoice, 'Senaryo') in EARCHIVE, 'state': '',
        'xml': ET.tostring(invoice, encoding='unicode')})


def find(state, doc_id, direction=None):
    for d in state['documents']:
        if d['id'] == doc_id.lower() and (direction is None or d['direction'] == direction):
            return d
    return None


def document(d):
    return ET.fromstring(d['xml'])


def summary(d):
    """The GetEInvoiceDocument entry of a document: state and summary fields (DigestValue)."""
    inv = document(d)
    fields = {'InvoiceNumber': text(inv, 'No'), 'IssueDate': text(inv, 'DuzenlenmeTarihi')[:10],
              'Profile': text(inv, 'Senaryo'), 'InvType': text(inv, 'Tip'),
              'TaxTotal': text(inv, 'KDVTutari') or '0', 'GrossTotal': text(inv, 'VergilerDahilTutar') or '0',
              'PaymentCurrencyCode': text(inv, 'DovizTipi') or 'TRY'}
    digest = '<Fields>%s</Fields>' % ''.join('<%s>%s</%s>' % (k, escape(v), k) for k, v in fields.items())
    state = {'KABUL': 'Kabul edildi', 'RED': 'Reddedildi'}.get(d['state'], 'Alıcıya iletildi' if d['direction'] == 'Outbound' else 'Alındı')
    return [('DocumentId', d['id']), ('Code', '0'), ('Detail', state), ('DigestValue', digest),
            ('CreateDate', d['created']), ('InvoiceEnvelopeGUID', d['id']), ('InvoiceState', d['state']),
            ('SenderName', text(inv, 'Tedarikci', 'FirmaAdi')), ('SenderTaxNumber', text(inv, 'Tedarikci', 'VergiNoTCKimlikNo')),
            ('ReceiverName', text(inv, 'Musteri', 'FirmaAdi')), ('ReceiverTaxNumber', text(inv, 'Musteri', 'VergiNoTCKimlikNo'))]


def html(inv):
    rows = ''.join('<tr><td>%s</td><td>%s %s</td><td>%s</td><td>%%%s</td><td>%s</td></tr>' % tuple(escape(text(k, n)) for n in (
        'StokAdi', 'Miktar', 'Birim', 'BirimFiyat', 'KDVOrani', 'ToplamTutar')) for k in child(inv, 'FaturaKalemleri') or [])
    values = ['e-Arşiv Fatura' if text(inv, 'Senaryo') in EARCHIVE else 'e-Fatura'] + [text(inv, *n.split('/')) for n in (
        'No', 'DuzenlenmeTarihi', 'Senaryo', 'Tip', 'Tedarikci/FirmaAdi', 'Tedarikci/VergiNoTCKimlikNo', 'Musteri/FirmaAdi',
        'Musteri/VergiNoTCKimlikNo')]
    totals = [text(inv, n) for n in ('ToplamTutar', 'KDVTutari', 'OdenecekToplamTutar', 'DovizTipi')]
    return ('<html><body><h2>%s</h2><p>Fatura No: %s<br>Tarih: %s<br>Senaryo: %s / %s</p>'
            '<p>Satıcı: %s (%s)<br>Alıcı: %s (%s)</p><table border="1"><tr><th>Ürün</th><th>Miktar</th>'
            '<th>Birim Fiyat</th><th>KDV</th><th>Tutar</th></tr>%s</table>'
            '<p>Toplam: %s<br>KDV: %s<br>Ödenecek: %s %s</p></body></html>') % tuple(
                [escape(v) for v in values] + [rows] + [escape(v) for v in totals])


class Fault(Exception):
    pass


def in_range(d, opt):
    created = d['created'][:19]
    return text(opt, 'StartDateTime')[:19] <= created <= text(opt, 'EndDateTime')[:19]


def call(op, args, state):
    """Runs one operation; returns the result element's inner XML, or None for no result."""
    if op == 'CreateUserToken':
        token = str(uuid.uuid4())
        tokens[token] = text(args, 'userName')
        return escape(token)
    if text(args, 'userToken') not in tokens:
        raise Fault('Oturum geçersiz.')
    if op in ('UploadInvoice', 'UploadCommonDocument'):
        invoice = child(args, 'invoice') if op == 'UploadInvoice' else child(args, 'document')
        add(state, invoice, 'Outbound', text(args, 'documentId'))
        return '<Success>true</Success><ErrorCode>0</ErrorCode>'
    if op == 'GetCommonDocumentHtmlByNetleFatura':
        return escape(html(child(args, 'invoice')))
    if op in ('SearchEInvoice', 'SearchEArchive'):
        opt = child(args, 'option')
        if op == 'SearchEArchive':
            docs = [d for d in state['documents'] if d['earchive'] and in_range(d, opt)
                    and text(opt, 'ReceiverTaxNumber') in ('', text(document(d), 'Musteri', 'VergiNoTCKimlikNo'))]
            return ''.join('<guid>%s</guid>' % d['id'] for d in docs)
        docs = [d for d in state['documents'] if not d['earchive'] and d['direction'] == text(opt, 'DocumentDirection')
                and in_range(d, opt) and text(opt, 'SenderIdentifier') in
                ('', text(document(d), 'Musteri' if d['direction'] == 'Outbound' else 'Tedarikci', 'VergiNoTCKimlikNo'))]
        return ''.join('<DocumentKey><Id>%s</Id><DocumentDirection>%s</DocumentDirection></DocumentKey>'
                       % (d['id'], d['direction']) for d in docs)
    if op == 'GetEInvoiceDocument':
        out = ''
        for key in child(args, 'documentKeys') or []:
            d = find(state, text(key, 'Id'), text(key, 'DocumentDirection') or 'Outbound')
            pairs = summary(d) if d else [('DocumentId', text(key, 'Id')), ('Code', '404'), ('Detail', 'Belge bulunamadı.'),
                                           ('CreateDate', '0001-01-01T00:00:00')]
            out += '<EInvoiceDocument>%s</EInvoiceDocument>' % ''.join(
                '<%s>%s</%s>' % (k, escape(v), k) for k, v in pairs)
        return out
    d = find(state, text(args, 'uuid'))
    if d is None:
        raise Fault('Belge bulunamadı: ' + text(args, 'uuid'))
    if op == 'DownloadInvoice':
        return ''.join(ET.tostring(k, encoding='unicode') for k in document(d))
    if op == 'GetCommonDocumentHtmlByUUID':
        return escape(html(document(d)))
    if op == 'GetCommonDocumentSignedXmlByUUID':
        return escape(d['xml'])
    if op == 'GetEArchiveStatus':
        inv = document(d)
        return ('<RecordStatus>1</RecordStatus><OK>true</OK><CreateDatetTime>%s</CreateDatetTime><InvoiceNumber>%s</InvoiceNumber>'
                '<UUID>%s</UUID><ErrorDescription>Başarılı</ErrorDescription>') % (d['created'], escape(text(inv, 'No')), d['id'])
    if op in ('AcceptInvoiceDocument', 'RejectInvoiceDocument'):
        if d['direction'] != 'Inbound' or 'TICARI' not in text(document(d), 'Senaryo'):
            raise Fault('Yalnız gelen ticari faturalar kabul ya da red edilebilir.')
        if d['state']:
            raise Fault('Faturaya daha önce yanıt verildi.')
        d['state'] = 'KABUL' if op == 'AcceptInvoiceDocument' else 'RED'
        return ''.join('<%s>%s</%s>' % (k, escape(v), k) for k, v in summary(d))
    raise Fault('Bilinmeyen işlem: ' + op)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        request = next(iter(child(ET.fromstring(body), 'Body')))
        op = local(request.tag)
        state = load()
        try:
            result = call(op, request, state)
            save(state)
            inner = '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>' % (op, NS, op, result, op, op)
            self.reply(200, inner)
        except Fault as e:
            save(state)
            self.reply(500, '<soap:Fault><faultcode>soap:Server</faultcode><faultstring>%s</faultstring></soap:Fault>' % escape(str(e)))

    def reply(self, code, inner):
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
                'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance"><soap:Body>%s</soap:Body></soap:Envelope>' % inner).encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


server = HTTPServer(('127.0.0.1', PORT), Handler)
if len(sys.argv) > 4:
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.load_cert_chain(sys.argv[3], sys.argv[4])
    server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
