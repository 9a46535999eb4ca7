#!/usr/bin/env python3
# Stand-in for a ZKTeco access/attendance terminal (not available here): speaks the line protocol
# of stubs/zkemkeeper on 127.0.0.1:4370 (or the port given). Attendance records come from a text
# file ("enrollNo yyyy-MM-dd HH:mm:ss verifyMode inOutMode" a line); users, unlocks and LCD text
# are appended to a journal. With --card N, the card N is read SECONDS after each connection.
# Usage: device.py [--port 4370] [--logs logs.txt] [--journal ZKJournal.txt] [--card N] [--after S]
import argparse, socket, threading, time

a = argparse.ArgumentParser()
a.add_argument("--port", type=int, default=4370)
a.add_argument("--logs", default="logs.txt")
a.add_argument("--journal", default="ZKJournal.txt")
a.add_argument("--card", type=int)
a.add_argument("--after", type=float, default=2)
args = a.parse_args()
lock = threading.Lock()

def note(text):
    with lock, open(args.journal, "a", encoding="utf-8") as f:
        f.write(text + "\n")

def send(conn, text):
    with lock:
        conn.sendall((text + "\n").encode("utf-8"))

def serve(conn):
    if args.card is not None:
        threading.Timer(args.after, lambda: send(conn, "CARD %d" % args.card)).start()
    f = conn.makefile("r", encoding="utf-8")
    for line in f:
        line = line.rstrip("\n")
        if line == "LOGS":
            try:
                for rec in open(args.logs, encoding="utf-8"):
                    if rec.strip():
                        send(conn, rec.strip())
            except FileNotFoundError:
                pass
            send(conn, "END")
        else:
            note(line)
            send(conn, "OK")

s = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
s.bind(("127.0.0.1", args.port))
s.listen(5)
while True:
    c, _ = s.accept()
    threading.Thread(target=serve, args=(c,), daemon=True).start()
