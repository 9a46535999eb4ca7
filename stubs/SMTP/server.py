# Stand-in for the SMTP mail server that the e-mail service (118, System.Net.Mail.SmtpClient) sends to.
# Usage: python3 server.py PORT FOLDER  -- listens on 127.0.0.1:PORT and keeps each message it is
# given as FOLDER/<n>.eml: the envelope (X-Smtp-User, X-Mail-From, X-Rcpt-To) then the message as sent.
# Any user name and password are taken. Point the program at it with the e-mail parameters
# EmailMailSunucu = 127.0.0.1 and EmailMailPort = PORT (SSL off).
import base64, os, socketserver, sys

PORT, FOLDER = int(sys.argv[1]), sys.argv[2]
os.makedirs(FOLDER, exist_ok=True)


class Session(socketserver.StreamRequestHandler):
    def reply(self, text):
        self.wfile.write((text + '\r\n').encode())

    def line(self):
        return self.rfile.readline().decode('utf-8', 'replace').rstrip('\r\n')

    def handle(self):
        user, sender, rcpts = '', '', []
        self.reply('220 127.0.0.1 SMTP stand-in')
        while True:
            cmd = self.line()
            verb = cmd[:4].upper()
            if not cmd or verb == 'QUIT':
                self.reply('221 Bye')
                return
            if verb == 'EHLO':
                self.reply('250-127.0.0.1')
                self.reply('250 AUTH LOGIN PLAIN')
            elif verb == 'HELO' or verb == 'NOOP':
                self.reply('250 OK')
            elif verb == 'AUTH':
                parts = cmd.split()
                if parts[1].upper() == 'PLAIN':
                    token = parts[2] if len(parts) > 2 else (self.reply('334 ') or self.line())
                    user = base64.b64decode(token).split(b'\0')[1].decode()
                else:
                    self.reply('334 VXNlcm5hbWU6')
                    user = base64.b64decode(self.line()).decode()
                    self.reply('334 UGFzc3dvcmQ6')
                    self.line()
                self.reply('235 Authentication successful')
            elif verb == 'MAIL':
                sender, rcpts = cmd.split(':', 1)[1].strip(), []
                self.reply('250 OK')
            elif verb == 'RCPT':
                rcpts.append(cmd.split(':', 1)[1].strip())
                self.reply('250 OK')
            elif verb == 'RSET':
                sender, rcpts = '', []
                self.reply('250 OK')
            elif verb == 'DATA':
                self.reply('354 End data with <CR><LF>.<CR><LF>')
                data = []
                while True:
                    raw = self.rfile.readline()
                    if raw in (b'.\r\n', b'.\n', b''):
                        break
                    data.append(raw[1:] if raw.startswith(b'..') else raw)
                n = len(os.listdir(FOLDER)) + 1
                head = 'X-Smtp-User: %s\r\nX-Mail-From: %s\r\nX-Rcpt-To: %s\r\n' % (user, sender, ', '.join(rcpts))
                with open(os.path.join(FOLDER, '%d.eml' % n), 'wb') as f:
                    f.write(head.encode() + b''.join(data))
                self.reply('250 OK queued as %d' % n)
            else:
                self.reply('502 Command not implemented')


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(('127.0.0.1', PORT), Session).serve_forever()
