#!/usr/bin/env python3
"""Stand-in for the version server that TelleRo reports to.

Takes the POST at /ppx-version/records/create.php, records the JSON body it received as one line
of the --out file and prints it. Usage: version_server.py [--port 8765] [--out received.jsonl]
"""
import argparse, json
from http.server import BaseHTTPRequestHandler, HTTPServer

PATH = "/ppx-version/records/create.php"


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--port", type=int, default=8765)
    ap.add_argument("--out", default="received.jsonl")
    args = ap.parse_args()

    class Handler(BaseHTTPRequestHandler):
        def do_POST(self):
            body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
            if self.path != PATH:
                self.send_response(404)
                self.end_headers()
                return
            try:
                record = json.loads(body.decode("utf-8"))
            except ValueError:
                self.send_response(400)
                self.end_headers()
                return
            line = json.dumps(record)
            with open(args.out, "a") as f:
                f.write(line + "\n")
            print(line, flush=True)
            reply = json.dumps({"message": "Record created."}).encode()
            self.send_response(201)
            self.send_header("Content-Type", "application/json")
            self.send_header("Content-Length", str(len(reply)))
            self.end_headers()
            self.wfile.write(reply)

        def log_message(self, *a):
            pass

    HTTPServer(("127.0.0.1", args.port), Handler).serve_forever()


if __name__ == "__main__":
    main()
