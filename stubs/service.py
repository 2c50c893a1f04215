"""Stand-in for the typing-test web service that General (src/cyvetia/General.cs) calls:
Login.aspx, ReadContents.aspx and AddRecord.aspx, answered from the users and passages in
data.json. Records are appended as JSON lines to the records file.

    python3 stubs/service.py PORT RECORDS_FILE

The program reaches it through http_proxy=http://127.0.0.1:PORT, so a request line may hold
the full URL."""
import json, os, sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

DATA = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "data.json"), encoding="utf-8"))
RECORDS = sys.argv[2]


def user(form):
    for u in DATA["users"]:
        if u["name"] == form.get("UserName") and u["password"] == form.get("Password"):
            return u
    return None


def login(form):
    u = user(form)
    return {"userid": str(u["id"])} if u else {}


def readcontents(form):
    if not user(form):
        return []
    return [{"id": p["id"], "contents": p["contents"]} for p in DATA["passages"] if p["type"] == form.get("Type")]


def addrecord(form):
    if not user(form):
        return {"status": "false"}
    with open(RECORDS, "a", encoding="utf-8") as f:
        f.write(json.dumps(form, ensure_ascii=False) + "\n")
    return {"status": "true"}


PAGES = {"/Login.aspx": login, "/ReadContents.aspx": readcontents, "/AddRecord.aspx": addrecord}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        page = PAGES.get(urlsplit(self.path).path)
        answer = json.dumps(page(form), ensure_ascii=False).encode("utf-8") if page else b""
        self.send_response(200 if page else 404)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
