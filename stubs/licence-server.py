# Stand-in for the maker's licence server: it refuses every machine. Usage: [port] (default 8765).
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        print("licence check refused:", body.decode(), flush=True)
        self.send_response(200)
        self.end_headers()
        self.wfile.write(b"refused")


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
print("listening on 127.0.0.1:%d" % port, flush=True)
HTTPServer(("127.0.0.1", port), Refuse).serve_forever()
