#!/usr/bin/env python3
"""Stand-in for the Hugin caller-id device on its serial line (057 HuginCallerIdModule): a
pseudo-terminal whose device name is linked at PORT (the module's COMPort setting). Each phone
number read from standard input is a call: the device writes its record to the line, the fields
separated by one space, the number fourth (line, date, time, number). Ends at the end of input.
Mono's SerialPort opens the pty only with stubs/HuginCallerId/ptymodem.c preloaded.

    python3 device.py PORT
"""
import datetime
import os
import pty
import sys
import tty

port = sys.argv[1]
master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(port):
    os.remove(port)
os.symlink(os.ttyname(slave), port)
print(port, flush=True)
try:
    for number in sys.stdin:
        now = datetime.datetime.now()
        os.write(master, "01 {:%d.%m.%Y %H:%M:%S} {}".format(now, number.strip()).encode("ascii"))
finally:
    os.remove(port)
