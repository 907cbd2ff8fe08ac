# Stand-in for the upload server behind App.config's SERVER_URL: receives the multipart POST that
# Util.MyUploader sends (one part "file"; its last boundary line has no closing "--"), stores the
# file under a new unique name in the upload folder and answers that stored name as plain text.
import os, re, sys, uuid
from http.server import HTTPServer, BaseHTTPRequestHandler

DIR = os.environ.get("SKYERP_UPLOADS", "/tmp/skyerp-uploads")

class Upload(BaseHTTPRequestHandler):
    def do_POST(self):
        m = re.search(r"boundary=(\S+)", self.headers.get("Content-Type", ""))
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        head = body.find(b"\r\n\r\n")
        if not m or head < 0:
            return self.send_error(400, "no multipart file")
        end = body.find(b"\r\n--" + m.group(1).encode(), head)
        fn = re.search(rb'filename="([^"]*)"', body[:head])
        name = uuid.uuid4().hex + os.path.splitext(os.path.basename(fn.group(1).decode("utf-8", "replace")) if fn else "")[1]
        with open(os.path.join(DIR, name), "wb") as f:
            f.write(body[head + 4:end if end >= 0 else len(body)])
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(name)))
        self.end_headers()
        self.wfile.write(name.encode())

os.makedirs(DIR, exist_ok=True)
HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Upload).serve_forever()
