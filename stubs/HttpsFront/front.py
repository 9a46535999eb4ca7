# Not a stand-in itself: the set-up that lets the HTTPS stand-ins (stubs/GalrorixService,
# stubs/CloudService) share 127.0.0.1:443, where the host names the code calls point. It reads the
# server name (SNI) of each TLS connection's ClientHello and relays the connection unchanged to the
# port registered for that name: a file ROUTES/<host name> holding the port (written by `route`
# beside this file). A name not registered is closed. TLS stays end to end with each stand-in.
# Usage: python3 front.py ROUTES  -- listens on 127.0.0.1:443.
import os, socket, sys, threading

ROUTES = sys.argv[1]


def server_name(hello):
    """The host name in a TLS ClientHello (the server_name extension), or None."""
    try:
        p = 5 + 4 + 2 + 32
        p += 1 + hello[p]
        p += 2 + int.from_bytes(hello[p:p + 2], 'big')
        p += 1 + hello[p]
        end = p + 2 + int.from_bytes(hello[p:p + 2], 'big')
        p += 2
        while p + 4 <= end:
            kind, size = int.from_bytes(hello[p:p + 2], 'big'), int.from_bytes(hello[p + 2:p + 4], 'big')
            if kind == 0:
                return hello[p + 9:p + 9 + int.from_bytes(hello[p + 7:p + 9], 'big')].decode('ascii').lower()
            p += 4 + size
    except (IndexError, UnicodeDecodeError):
        pass
    return None


def pipe(src, dst):
    try:
        while True:
            data = src.recv(65536)
            if not data:
                break
            dst.sendall(data)
    except OSError:
        pass
    for s in (src, dst):
        try:
            s.shutdown(socket.SHUT_RDWR)
        except OSError:
            pass


def relay(client):
    with client:
        hello = b''
        while len(hello) < 5 or len(hello) < 5 + int.from_bytes(hello[3:5], 'big'):
            data = client.recv(65536)
            if not data:
                return
            hello += data
        path = os.path.join(ROUTES, server_name(hello) or '-')
        if not os.path.isfile(path):
            return
        with open(path) as f, socket.create_connection(('127.0.0.1', int(f.read()))) as backend:
            backend.sendall(hello)
            back = threading.Thread(target=pipe, args=(backend, client), daemon=True)
            back.start()
            pipe(client, backend)
            back.join()


listener = socket.socket()
listener.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
listener.bind(('127.0.0.1', 443))
listener.listen(50)
while True:
    threading.Thread(target=relay, args=(listener.accept()[0],), daemon=True).start()
