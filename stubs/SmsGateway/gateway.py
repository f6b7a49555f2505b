#!/usr/bin/env python3
# Stands in for the SMS provider's HTTP gateway (SendMT/SendMessage and SendMT/SearchStatus) that
# SignFrm, PICKUPFRM, PickupawokeFrm and SyssetFrm post to at the address of the SmsGateway setting
# (NORRORIO.exe.config). It holds one account with a balance of messages: a message it accepts is
# appended to its file and costs one from the balance. The answers are the provider's codes, as the
# callers map them:
#   SendMessage (CorpID, Pwd, Mobile, Content):
#     03 sent, 00 sent to several numbers (Mobile "n1,n2,..."), 04 wrong account or password,
#     08 empty content, 09 a number that is not a mobile number (11 digits, starting with 1),
#     11 the balance doesn't cover the numbers, -1 an error inside the gateway
#   SearchStatus (username, password): the balance, or 用户不存在 for a wrong account or password
# The form body is UTF-8, url-encoded (PickupawokeFrm) or not (SignFrm, PICKUPFRM post the text as it
# is, so a value may hold '&' or '%'; a body with text beyond ASCII is taken as it is).
#
# Usage: gateway.py [--host 127.0.0.1] [--port 8082] [--account norrorio] [--password norrorio]
#                   [--balance 100] [--file sms-messages.txt]
import argparse
import re
import threading
import urllib.parse
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

FIELD = re.compile(r'(?:^|&)(CorpID|Pwd|Mobile|Content|username|password)=')
MOBILE = re.compile(r'^1\d{10}$')


def parse(body):
    """The form's fields. Only the names the callers post split it, so a raw '&' stays in a value."""
    text = body.decode('utf-8', errors='replace')
    encoded = text.isascii()
    parts = FIELD.split(text)
    fields = {}
    for name, value in zip(parts[1::2], parts[2::2]):
        fields[name] = urllib.parse.unquote_plus(value) if encoded else value
    return fields


class Gateway:
    def __init__(self, account, password, balance, path):
        self.account = account
        self.password = password
        self.balance = balance
        self.path = path
        self.lock = threading.Lock()

    def send(self, f):
        if f.get('CorpID') != self.account or f.get('Pwd') != self.password:
            return '04'
        content = f.get('Content', '')
        if content.strip() == '':
            return '08'
        mobiles = f.get('Mobile', '').split(',')
        if not all(MOBILE.match(m.strip()) for m in mobiles):
            return '09'
        with self.lock:
            if self.balance < len(mobiles):
                return '11'
            with open(self.path, 'a', encoding='utf-8') as out:
                for m in mobiles:
                    out.write('%s\t%s\t%s\n' % (datetime.now().strftime('%Y-%m-%d %H:%M:%S'), m.strip(),
                                                content.replace('\r', ' ').replace('\n', ' ')))
            self.balance -= len(mobiles)
        return '03' if len(mobiles) == 1 else '00'

    def status(self, f):
        if f.get('username') != self.account or f.get('password') != self.password:
            return '用户不存在'
        with self.lock:
            return str(self.balance)


def handler(gateway):
    class Handler(BaseHTTPRequestHandler):
        def do_POST(self):
            path = urllib.parse.urlsplit(self.path).path.rstrip('/')
            if path.endswith('/SendMessage'):
                action = gateway.send
            elif path.endswith('/SearchStatus'):
                action = gateway.status
            else:
                self.send_error(404)
                return
            length = int(self.headers.get('Content-Length') or 0)
            try:
                answer = action(parse(self.rfile.read(length)))
            except Exception as e:
                self.log_error('%s', e)
                answer = '-1'
            data = answer.encode('utf-8')
            self.send_response(200)
            self.send_header('Content-Type', 'text/plain; charset=utf-8')
            self.send_header('Content-Length', str(len(data)))
            self.end_headers()
            self.wfile.write(data)

    return Handler


def main():
    p = argparse.ArgumentParser(description='SMS gateway stand-in (SendMT/SendMessage, SendMT/SearchStatus)')
    p.add_argument('--host', default='127.0.0.1')
    p.add_argument('--port', type=int, default=8082)
    p.add_argument('--account', default='norrorio')
    p.add_argument('--password', default='norrorio')
    p.add_argument('--balance', type=int, default=100)
    p.add_argument('--file', default='sms-messages.txt', help='messages sent are appended here')
    a = p.parse_args()
    gateway = Gateway(a.account, a.password, a.balance, a.file)
    server = ThreadingHTTPServer((a.host, a.port), handler(gateway))
    print('SMS gateway on http://%s:%d/SendMT/ (account %s, balance %d, messages to %s)'
          % (a.host, a.port, a.account, a.balance, a.file), flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
