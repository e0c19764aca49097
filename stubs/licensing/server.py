# Stand-in for the licensing server http://licensing.example/api/dxtreme.php, reached as an HTTP proxy
# (http_proxy=http://127.0.0.1:PORT): prints each request line and refuses every request (403, empty body).
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
    def refuse(self):
        print(self.requestline, flush=True)
        self.send_response(403)
        self.send_header("Content-Length", "0")
        self.end_headers()

    do_GET = do_POST = do_HEAD = do_CONNECT = refuse

    def log_message(self, *args):
        pass


server = HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8642), Refuse)
print("licensing stand-in on 127.0.0.1:%d" % server.server_port, flush=True)
server.serve_forever()
