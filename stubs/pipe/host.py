#!/usr/bin/env python3
"""Stand-in for the host program that owns the pipe server of Image2Pdf and hands out its
tasks; the real one can't be had. It talks to stubs/pipe/pipe.c over a Unix-domain socket
at /tmp/pipe-NAME, every message ending with a NUL byte.

    python3 host.py NAME TASK.json

serves one client: answers get_params with the JSON of TASK.json, prints every progress
and result request on a line of its own, and ends when the client disconnects."""
import json
import os
import socket
import sys

name, task_file = sys.argv[1], sys.argv[2]
path = "/tmp/pipe-" + name
if os.path.exists(path):
    os.remove(path)
server = socket.socket(socket.AF_UNIX, socket.SOCK_STREAM)
server.bind(path)
server.listen(1)
print("listening on " + path, flush=True)

conn, _ = server.accept()
pending = b""
while True:
    data = conn.recv(4096)
    if not data:
        break
    pending += data
    while b"\0" in pending:
        message, pending = pending.split(b"\0", 1)
        request = json.loads(message.decode("utf-8"))
        if request["cmd"] == "get_params":
            with open(task_file, encoding="utf-8") as task:
                reply = task.read()
        else:
            print(json.dumps(request, ensure_ascii=False), flush=True)
            reply = "ok"
        conn.sendall(reply.encode("utf-8") + b"\0")
conn.close()
os.remove(path)
