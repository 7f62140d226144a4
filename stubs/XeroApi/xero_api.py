#!/usr/bin/env python3
"""Stands in for the Xero accounting API (https://api.xero.com/api.xro/2.0/), which can't be reached here.

A small HTTP server on 127.0.0.1 that keeps, for each Xero organisation (the xero-tenant-id header), the contacts,
invoices, credit notes, payments and items it is sent, and gives back their ids, as Xero's API does:

    PUT or POST /api.xro/2.0/Contacts|Invoices|CreditNotes|Payments|Items   {"Invoices": [{...}, ...]}
        -> 200 {"Status": "OK", "Invoices": [{..., "InvoiceID": "<new id>"}, ...]}
    GET /api.xro/2.0/<collection>[/<id>]    -> 200 {"<collection>": [what was sent, with its id]}

Every request needs an "Authorization: Bearer <token>" header (else 401) and a xero-tenant-id header (else 403).
Nothing is checked beyond that, and nothing is kept after the server stops.
Usage: python3 xero_api.py --port 8314
"""
import argparse
import json
import threading
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PREFIX = "/api.xro/2.0/"
IDS = {"Contacts": "ContactID", "Invoices": "InvoiceID", "CreditNotes": "CreditNoteID",
       "Payments": "PaymentID", "Items": "ItemID"}
store = {}
lock = threading.Lock()


class Handler(BaseHTTPRequestHandler):
    def reply(self, status, body):
        data = json.dumps(body).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def route(self):
        """The organisation, collection and id the request names; None (after replying) when it is refused."""
        if not (self.headers.get("Authorization") or "").startswith("Bearer "):
            self.reply(401, {"Title": "Unauthorized", "Detail": "No access token was given."})
            return None
        tenant = self.headers.get("xero-tenant-id") or ""
        if not tenant:
            self.reply(403, {"Title": "Forbidden", "Detail": "No xero-tenant-id was given."})
            return None
        path = self.path.split("?")[0]
        parts = path[len(PREFIX):].strip("/").split("/") if path.startswith(PREFIX) else []
        if not parts or parts[0] not in IDS:
            self.reply(404, {"Title": "Not Found", "Detail": "No such resource: " + path})
            return None
        return tenant, parts[0], parts[1] if len(parts) > 1 else None

    def do_GET(self):
        route = self.route()
        if route:
            tenant, collection, key = route
            with lock:
                kept = list(store.get((tenant, collection), {}).values())
            if key:
                kept = [r for r in kept if r[IDS[collection]] == key]
            self.reply(200, {"Status": "OK", collection: kept})

    def do_PUT(self):
        route = self.route()
        if not route:
            return
        tenant, collection, _ = route
        try:
            body = json.loads(self.rfile.read(int(self.headers.get("Content-Length") or 0)) or b"{}")
        except ValueError:
            self.reply(400, {"Title": "Bad Request", "Detail": "The body is not JSON."})
            return
        records = body.get(collection, body) if isinstance(body, dict) else body
        records = records if isinstance(records, list) else [records]
        saved = []
        with lock:
            kept = store.setdefault((tenant, collection), {})
            for record in records:
                record = dict(record)
                record.setdefault(IDS[collection], str(uuid.uuid4()))
                kept[record[IDS[collection]]] = record
                saved.append(record)
        self.reply(200, {"Id": str(uuid.uuid4()), "Status": "OK", collection: saved})

    do_POST = do_PUT

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8314)
    ThreadingHTTPServer(("127.0.0.1", parser.parse_args().port), Handler).serve_forever()
