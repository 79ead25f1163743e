# Stand-in for the DynDNS provider the starter's DynDNS class talks to (dyndns2 protocol) and for ipecho.net:
#   GET /nic/update?hostname=<name>&myip=<ip>  records the address, answers "good <ip>" or "nochg <ip>";
#   GET /nic/record?hostname=<name>            answers the recorded address (empty if none);
#   GET /plain                                 answers the caller's address (what ipecho.net/plain does).
# Usage: python3 dyndns.py <port>   (listens on 127.0.0.1 only)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs

records = {}

class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        host = query.get("hostname", "")
        if url.path == "/nic/update":
            answer = ("nochg " if records.get(host) == query.get("myip") else "good ") + query.get("myip", "")
            records[host] = query.get("myip", "")
        elif url.path == "/nic/record":
            answer = records.get(host, "")
        elif url.path == "/plain":
            answer = self.client_address[0]
        else:
            return self.send_error(404)
        body = answer.encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
