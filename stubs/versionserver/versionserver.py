#!/usr/bin/env python3
"""Stand-in for the maker's version server (issue 13), which cannot be had.

Serves version.xml (beside this script, @VERSION filled in from the command line), the file
VersionCheck.ReadXML reads from http://<App_MyWebPri>//<App_Xml_VersionFile>, on this machine:
http://127.0.0.1:8089//version.xml. Stop it with Ctrl+C.

    python3 stubs/versionserver/versionserver.py 3.41
"""
import http.server
import os
import sys

VERSION = sys.argv[1] if len(sys.argv) > 1 else "3.40"
with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "version.xml"), encoding="utf-8") as f:
    BODY = f.read().replace("@VERSION", VERSION).encode("utf-8")


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        if not self.path.endswith("/version.xml"):
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(BODY)))
        self.end_headers()
        self.wfile.write(BODY)


if __name__ == "__main__":
    print("version server: version " + VERSION + " at http://127.0.0.1:8089//version.xml", flush=True)
    http.server.HTTPServer(("127.0.0.1", 8089), Handler).serve_forever()
