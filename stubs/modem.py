#!/usr/bin/env python3
"""Stand-in for a GSM serial modem (a device), for Delved's SMS class.

Opens a pseudo-terminal pair and prints the path of its far end (for example /dev/pts/5): give
that path to SMS.SetComPort or SMS.IsModem as the port name. It answers the AT commands the code
sends as a text-mode modem does: "OK" to AT and AT+CMGF=1, the "> " prompt to AT+CMGS="<number>",
then takes the message up to Ctrl-Z and answers "+CMGS: <n>" and "OK". A command line ends at CR
or LF. Each message taken is printed as: SMS to <number>: <text>
A pseudo-terminal has no modem control lines, and Mono's SerialPort.Open fails setting DTR on one
("Inappropriate ioctl for device"); so it also writes a Mono config that turns that one call
(set_signal) into a no-op, and prints HOME=<folder> to run the caller with (Mono reads
$HOME/.mono/config after /etc/mono/config).
Stop it with Ctrl-C.
"""
import os
import pty
import tempfile
import tty

HELPER = "/usr/lib/libMonoPosixHelper.so"
SERIAL = ("open_serial close_serial read_serial write_serial poll_serial set_attributes "
          "get_bytes_in_buffer discard_buffer get_signals breakprop is_baud_rate_legal setup_baud_rate")

home = tempfile.mkdtemp(prefix="modem-")
os.mkdir(os.path.join(home, ".mono"))
with open(os.path.join(home, ".mono", "config"), "w") as f:
    f.write('<configuration>\n  <dllmap dll="MonoPosixHelper" target="%s" os="!windows">\n' % HELPER)
    for name in SERIAL.split():
        f.write('    <dllentry dll="%s" name="%s" target="%s"/>\n' % (HELPER, name, name))
    f.write('    <dllentry dll="libc.so.6" name="set_signal" target="abs"/>\n  </dllmap>\n</configuration>\n')

master, slave = pty.openpty()
tty.setraw(slave)
print(os.ttyname(slave), flush=True)
print("HOME=" + home, flush=True)

number, sent, buf = None, 0, b""
while True:
    try:
        buf += os.read(master, 1024)
    except OSError:
        continue
    while True:
        if number is not None:
            end = buf.find(b"\x1a")
            if end < 0:
                break
            sent += 1
            print("SMS to %s: %s" % (number, buf[:end].lstrip(b"\r\n").decode("latin-1")), flush=True)
            os.write(master, b"\r\n+CMGS: %d\r\n\r\nOK\r\n" % sent)
            number, buf = None, buf[end + 1:]
            continue
        ends = [i for i in (buf.find(b"\r"), buf.find(b"\n")) if i >= 0]
        if not ends:
            break
        line, buf = buf[:min(ends)].decode("latin-1").strip(), buf[min(ends) + 1:]
        if not line:
            continue
        if line.upper().startswith("AT+CMGS="):
            number = line[8:].strip('"')
            os.write(master, b"\r\n> ")
        elif line.upper().startswith("AT"):
            os.write(master, b"\r\nOK\r\n")
        else:
            os.write(master, b"\r\nERROR\r\n")
