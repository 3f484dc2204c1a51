# Stand-in for the Galsavio licence server (the "GalsavioLicenseServer" SOAP web service that the
# installer's ASMX client and the program's WCF client call). It refuses every request: each POST
# gets HTTP 500 with a SOAP 1.1 Fault whose faultstring starts with DC_ERROR. It never answers
# with success. Usage: python3 license_server.py [port]   (default 8731, listens on 127.0.0.1)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

FAULT = ('<?xml version="1.0" encoding="utf-8"?>'
         '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>'
         '<soap:Fault><faultcode>soap:Server</faultcode><faultstring>{0}</faultstring></soap:Fault>'
         '</soap:Body></soap:Envelope>')


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        operation = (self.headers.get("SOAPAction") or "").strip('"').rsplit("/", 1)[-1] or "unknown"
        text = "DC_ERROR: the licence server stand-in refuses the request " + operation
        self.send(500, "text/xml; charset=utf-8", FAULT.format(escape(text)))

    def do_GET(self):
        self.send(200, "text/plain; charset=utf-8", "Galsavio licence server stand-in: every SOAP request is refused.\n")

    def send(self, code, content_type, text):
        body = text.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8731), Handler).serve_forever()
