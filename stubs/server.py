#!/usr/bin/env python3
"""Stands in for the Twitch API, the Challonge API and the logo hosts, on 127.0.0.1:8717, serving data.json and the PNG files beside it."""
import json
import os
import re
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse

HERE = os.path.dirname(os.path.abspath(__file__))
with open(os.path.join(HERE, "data.json")) as f:
    DATA = json.load(f)


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        tournament = re.search(r"/tournaments/([^/]+)/participants\.json$", url.path)
        if url.path.endswith("/streams"):
            if not query.get("client_id"):
                return self.send(400, b"client_id is missing")
            streams = [s for s in DATA["streams"] if s["game"] == query.get("game")]
            body = {"_total": len(streams), "streams": streams[:int(query.get("limit", 25))]}
            return self.send(200, json.dumps(body).encode(), "application/json")
        if tournament:
            if query.get("api_key") != DATA["apiKey"]:
                return self.send(401, b"bad api_key")
            if tournament.group(1) not in DATA["tournaments"]:
                return self.send(404, b"no such tournament")
            body = [{"participant": p} for p in DATA["tournaments"][tournament.group(1)]]
            return self.send(200, json.dumps(body).encode(), "application/json")
        logo = os.path.join(HERE, os.path.basename(url.path))
        if url.path.endswith(".png") and os.path.isfile(logo):
            with open(logo, "rb") as f:
                return self.send(200, f.read(), "image/png")
        self.send(404, b"not found")

    def send(self, status, body, kind="text/plain"):
        self.send_response(status)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", 8717), Handler).serve_forever()
