#!/usr/bin/env python3
# Stand-in for the USB serial relay board that sounds the horn: a device, not rebuilt here.
# It opens a pseudo-terminal, links it at the path given (default /dev/ttyUSB0, which the
# Com Port box lists) and prints, with the time, each command that reaches it:
# FF <relay> 01 switches the relay on, FF <relay> 00 off.
# Mono opens the link only with tiocm_shim.so preloaded (see tiocm_shim.c).
import datetime, os, signal, sys, tty

link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
master, slave = os.openpty()
tty.setraw(slave)
if os.path.islink(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)
signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
print("relay board on " + link, flush=True)
received = b""
try:
    while True:
        received += os.read(master, 64)
        while len(received) >= 3:
            if received[0] != 0xFF:
                received = received[1:]
                continue
            now = datetime.datetime.now().strftime("%H:%M:%S.%f")[:-3]
            print(now, "relay", received[1], "on" if received[2] else "off", flush=True)
            received = received[3:]
finally:
    os.remove(link)
