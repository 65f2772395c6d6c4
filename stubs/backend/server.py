# Stand-in for the program's backend (settings, resources, help text, complaint and event
# logging, analytics collect) that runs on 127.0.0.1. Python 3 standard library only.
#
#   python3 server.py [--port 8765] [--data DIR] [--log FILE]
#
#   POST /api/settings          -> DIR/settings.json (resource versions, latest build)
#   POST /api/help-text         -> DIR/help.json ({"help": [...]})
#   POST /api/complaint, /event -> logs "<endpoint> <compact JSON>", answers {"status":"ok"}
#   POST /collect               -> logs "collect <body>"
#   GET  /resources/<name>.json -> DIR/resources/<name>.json, else 404
# Files are read on every request, so edits to DIR apply at once.
import argparse
import json
import os
import re
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
LOG_LOCK = threading.Lock()
RESOURCE = re.compile(r"^/resources/([A-Za-z0-9_.-]+\.json)$")


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"  # answers "Expect: 100-continue"; every reply has a length
    data_dir = os.path.join(HERE, "data")
    log_file = "backend.log"

    def _body(self):
        length = int(self.headers.get("Content-Length") or 0)
        return self.rfile.read(length) if length > 0 else b""

    def _send(self, code, payload=b"", ctype="application/json; charset=utf-8"):
        if isinstance(payload, (dict, list)):
            payload = json.dumps(payload, ensure_ascii=False).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(payload)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(payload)

    def _file(self, *parts):
        path = os.path.join(self.data_dir, *parts)
        if not os.path.isfile(path):
            return self._send(404, {"error": "not found"})
        with open(path, "rb") as f:
            self._send(200, f.read())

    def _log(self, endpoint, text):
        line = endpoint + " " + text.replace("\r", " ").replace("\n", " ") + "\n"
        with LOG_LOCK:
            with open(self.log_file, "a", encoding="utf-8") as f:
                f.write(line)
                f.flush()

    def do_GET(self):
        self._body()
        m = RESOURCE.match(urlsplit(self.path).path)
        if m:
            return self._file("resources", m.group(1))
        self._send(404, {"error": "not found"})

    def do_POST(self):
        raw = self._body()
        path = urlsplit(self.path).path
        if path == "/api/settings":
            return self._file("settings.json")
        if path == "/api/help-text":
            return self._file("help.json")
        if path in ("/api/complaint", "/api/event"):
            text = raw.decode("utf-8", "replace")
            try:
                text = json.dumps(json.loads(text), ensure_ascii=False, separators=(",", ":"))
            except ValueError:
                pass
            self._log(path.rsplit("/", 1)[1], text)
            return self._send(200, {"status": "ok"})
        if path == "/collect":
            self._log("collect", raw.decode("utf-8", "replace"))
            return self._send(200, b"", "text/plain")
        self._send(404, {"error": "not found"})

    def do_PUT(self):
        self._body()
        self._send(404, {"error": "not found"})

    do_DELETE = do_PATCH = do_HEAD = do_PUT


def main():
    ap = argparse.ArgumentParser(description="Local stand-in for the trainer's backend.")
    ap.add_argument("--port", type=int, default=8765)
    ap.add_argument("--data", default=os.path.join(HERE, "data"))
    ap.add_argument("--log", default="backend.log")
    args = ap.parse_args()
    Handler.data_dir = os.path.abspath(args.data)
    Handler.log_file = os.path.abspath(args.log)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.daemon_threads = True
    port = server.server_address[1]
    print("backend stub listening on http://127.0.0.1:%d/ (data %s, log %s)"
          % (port, Handler.data_dir, Handler.log_file), flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    main()
