# Stand-in for the gone tr.im service, reached as the HTTP proxy.
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs
codes = {}
class Trim(BaseHTTPRequestHandler):
    def do_GET(self):
        url = parse_qs(self.path.partition('?')[2]).get('url')
        body = '<trim/>'
        if url:
            body = '<trim><url>http://tr.im/%d</url></trim>' % codes.setdefault(url[0], len(codes) + 1)
        self.send_response(200)
        self.end_headers()
        self.wfile.write(body.encode())
HTTPServer(('127.0.0.1', 8081), Trim).serve_forever()
