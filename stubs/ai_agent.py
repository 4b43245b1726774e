#!/usr/bin/env python3
"""STAND-IN for the AI agent server, which is not part of this program and is not rebuilt.

Listens on 127.0.0.1 (port 5190, or the first argument) for the proxy's POST: a JSON body
{question, userid, model} with the settings' key as "Authorization: Bearer <key>". It answers from
what it received, as plain text streamed in a few chunks; it runs no model.
"""
import json
import sys
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Agent(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        parts = ["model %s, " % body.get("model"),
                 "user %s asked: " % body.get("userid"),
                 str(body.get("question")),
                 " (key %s)" % ("sent" if self.headers.get("Authorization") else "none")]
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Transfer-Encoding", "chunked")
        self.end_headers()
        for p in parts:
            data = p.encode("utf-8")
            self.wfile.write(b"%x\r\n%s\r\n" % (len(data), data))
            self.wfile.flush()
            time.sleep(0.2)
        self.wfile.write(b"0\r\n\r\n")


port = int(sys.argv[1]) if len(sys.argv) > 1 else 5190
ThreadingHTTPServer(("127.0.0.1", port), Agent).serve_forever()
