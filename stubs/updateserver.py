#!/usr/bin/env python3
# Stand-in for the program's update server (the host the Maintenance window asks, not to be had
# here), for tests and tries only. It answers GET /apies/cdu.aspx?<version>*<yyyyMMdd;HH:mm:ss>
# from a file of updates it is given, read anew at each request: one update a line,
#     <yyyyMMdd HH:mm:ss> TAB <data|master|resources> TAB <SQL>
# (blank lines and lines starting with "--" are skipped). The answer lists the updates dated after
# the date asked, as "<file>#<SQL>#<file>#<SQL>...", or "nrf" when there is none.
# The code's host name reaches it through an /etc/hosts entry pointing at 127.0.0.1.
# Usage: updateserver.py UPDATES_FILE [PORT]   (port 80 by default, bound to 127.0.0.1)
import sys
from datetime import datetime
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import unquote, urlsplit


def updates_after(path, asked):
    found = []
    with open(path, encoding="utf-8") as f:
        for line in f:
            line = line.rstrip("\r\n")
            if not line.strip() or line.startswith("--"):
                continue
            when, target, sql = line.split("\t", 2)
            if datetime.strptime(when, "%Y%m%d %H:%M:%S") > asked:
                found += [target, sql]
    return "#".join(found) if found else "nrf"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        try:
            if url.path.lower() != "/apies/cdu.aspx":
                raise ValueError("unknown page")
            version, _, date = unquote(url.query).partition("*")
            asked = datetime.strptime(date.replace(";", " "), "%Y%m%d %H:%M:%S")
            body, status = updates_after(self.server.updates, asked), 200
        except ValueError as ex:
            body, status = str(ex), 400
        data = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 80), Handler)
    server.updates = sys.argv[1]
    server.serve_forever()
