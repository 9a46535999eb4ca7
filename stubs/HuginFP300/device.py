#!/usr/bin/env python3
# Stand-in for the Hugin FP300 register's network side (not available here): listens on
# 127.0.0.1:4444 (or the port given) where 058 connects by TCP, and appends every line the
# printer stand-in sends (what the register would print) to a journal file.
# Usage: device.py [journal-file] [port]
import socket, sys, threading

journal = sys.argv[1] if len(sys.argv) > 1 else "HuginJournal.txt"
port = int(sys.argv[2]) if len(sys.argv) > 2 else 4444
lock = threading.Lock()

def serve(conn):
    with conn:
        while True:
            data = conn.recv(4096)
            if not data:
                return
            with lock, open(journal, "ab") as f:
                f.write(data)

server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
server.bind(("127.0.0.1", port))
server.listen(5)
while True:
    c, _ = server.accept()
    threading.Thread(target=serve, args=(c,), daemon=True).start()
