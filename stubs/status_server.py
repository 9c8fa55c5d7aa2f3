# Stand-in for the game server's status port (TCP 44455 on 127.0.0.1), which is not part of this
# project: each connection gets the status XML, with the uptime counted from this stand-in's start,
# and is closed.
import socketserver
import time

started = time.time()


class StatusHandler(socketserver.BaseRequestHandler):
    def handle(self):
        now = time.time()
        self.request.sendall((
            '<?xml version="1.0" encoding="utf-8"?><zoneServer><name>Awakening</name><status>up</status>'
            '<users><connected>0</connected><cap>3000</cap><max>0</max><total>0</total></users>'
            '<uptime>%d</uptime><timestamp>%d</timestamp></zoneServer>' % (now - started, now * 1000)).encode())


socketserver.TCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', 44455), StatusHandler).serve_forever()
