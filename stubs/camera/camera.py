#!/usr/bin/python3
# Stand-in for one network camera (the device this program views), written from what this
# repository's code sends to a camera and reads from it. One process is one camera, standing at
# a loopback address of its own (127.0.0.2, 127.0.0.3, ...). It:
#  - announces itself every second with the datagram DeviceDiscovery.ProcessPacket (src/AlveBex)
#    parses, sent to port 1900 of each adapter that is up (not loopback) at that adapter's own
#    address, where the program's discovery socket is bound;
#  - answers DeviceTile's "rstat" request on TCP 9992 with a "stat" frame;
#  - takes CameraControl's pan/tilt and zoom commands on TCP 9991 and prints each one decoded;
#  - accepts TCP connections on 554, the stream port;
#  - serves its SD card over FTP on port 21 (pyftpdlib): SD/<day>/ holds one recording a minute
#    for the last hour, named by start time yyMMddHHmmss, with 'm' on recordings with motion.
# Run with /usr/bin/python3 (Debian's python3-pyftpdlib). Stop with Ctrl+C or SIGTERM.

import argparse
import datetime
import fcntl
import os
import shutil
import signal
import socket
import socketserver
import struct
import sys
import tempfile
import threading
import time

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

# RecordingSelectorControl's Username and Password defaults.
FTP_USER = "root"
FTP_PASSWORD = "PASSWORD_PLACEHOLDER"

SIOCGIFADDR = 0x8915


def log(text):
    print(time.strftime("%H:%M:%S ") + text, flush=True)


def flag(value):
    return "1" if value else "0"


# Discovery

def adapter_addresses():
    """IPv4 address of each adapter whose operstate is up; loopback reports unknown."""
    addresses = []
    probe = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    try:
        for name in sorted(os.listdir("/sys/class/net")):
            try:
                with open("/sys/class/net/%s/operstate" % name) as f:
                    if f.read().strip() != "up":
                        continue
                request = struct.pack("256s", name.encode()[:15])
                addresses.append(socket.inet_ntoa(fcntl.ioctl(probe.fileno(), SIOCGIFADDR, request)[20:24]))
            except OSError:
                continue
    finally:
        probe.close()
    return addresses


def announcement(args):
    # ProcessPacket reads: the address between "LOCATION: http://" and the next ':', the name
    # between "uuid:" and the next ':', the level between "BATTERY:" and "%,", the minutes
    # between "%," and "mins", TRIG1 up to ',', TRIG2 up to CRLF, MOTION up to ',', LIGHT up to
    # CRLF and RECORD up to CRLF. Only packets containing "VE NETWORK" are kept.
    return ("NOTIFY * HTTP/1.1\r\n"
            "HOST: 239.255.255.250:1900\r\n"
            "LOCATION: http://%s:80/\r\n"
            "SERVER: VE NETWORK CAMERA\r\n"
            "USN: uuid:%s::VE NETWORK CAMERA\r\n"
            "BATTERY:%d%%,%dmins\r\n"
            "TRIG1:%s,TRIG2:%s\r\n"
            "MOTION:%s,LIGHT:%s\r\n"
            "RECORD:%s\r\n"
            "\r\n" % (args.address, args.name, args.battery, args.minutes,
                      flag(args.trig1), flag(args.trig2), flag(args.motion), flag(args.light),
                      flag(args.record))).encode("ascii")


def announce(args):
    sender = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sender.bind((args.address, 0))
    packet = announcement(args)
    last = None
    while True:
        targets = adapter_addresses()
        if targets != last:
            log("announcing to port 1900 of %s" % (", ".join(targets) or "no adapter that is up"))
            last = targets
        for target in targets:
            try:
                sender.sendto(packet, (target, 1900))
            except OSError as e:
                log("announcement to %s failed: %s" % (target, e))
        time.sleep(1)


# Status (TCP 9992)

def checksum(frame):
    # Byte sum from index 1 up to, but not including, the last two bytes, with the top bit set,
    # so it is never 0x02 or 0x03.
    return (sum(frame[1:len(frame) - 2]) & 0xFF) | 0x80


def status_data(args):
    # Four alarm flags, battery percent (3 digits), minutes (4 digits), record flag.
    return "%s%s%s%s%03d%04d%s" % (flag(args.trig1), flag(args.trig2), flag(args.motion),
                                   flag(args.light), args.battery, args.minutes,
                                   flag(args.record))


class StatusHandler(socketserver.BaseRequestHandler):
    def handle(self):
        frame = None
        while True:
            data = self.request.recv(1024)
            if not data:
                return
            for byte in data:
                if byte == 0x02:
                    frame = bytearray()
                if frame is None:
                    continue
                frame.append(byte)
                if byte == 0x03:
                    if len(frame) >= 9 and frame[-2] == checksum(frame):
                        self.answer(bytes(frame))
                    frame = None

    def answer(self, request):
        command = request[2:6].decode("ascii", "replace")
        if command != "stat":
            log("status port: unknown command %r" % command)
            return
        data = status_data(self.server.args)
        # Same frame shape as the request: 0x02, its byte at index 1, the command, the data, its
        # byte before the checksum, the checksum, 0x03.
        reply = bytearray([0x02, request[1]]) + b"stat" + data.encode("ascii") + bytearray([request[-3], 0, 0x03])
        reply[-2] = checksum(reply)
        self.request.sendall(bytes(reply))
        log("status request from %s answered: %s" % (self.client_address[0], data))


# PTZ (TCP 9991)

def decode_ptz(command):
    if len(command) == 9 and command[:4] == b"\x81\x01\x06\x01":
        pan = {0x01: "left", 0x02: "right", 0x03: "stop"}.get(command[6], "0x%02X" % command[6])
        tilt = {0x01: "up", 0x02: "down", 0x03: "stop"}.get(command[7], "0x%02X" % command[7])
        return "pan %s speed %d/24, tilt %s speed %d/20" % (pan, command[4], tilt, command[5])
    if len(command) == 6 and command[:4] == b"\x81\x01\x04\x07":
        if command[4] == 0x00:
            return "zoom stop"
        direction = {0x20: "tele", 0x30: "wide"}.get(command[4] & 0xF0, "0x%02X" % (command[4] & 0xF0))
        return "zoom %s speed %d/7" % (direction, command[4] & 0x0F)
    return "unknown command " + command.hex(" ")


class PTZHandler(socketserver.BaseRequestHandler):
    def handle(self):
        log("PTZ connection from %s" % self.client_address[0])
        command = bytearray()
        while True:
            data = self.request.recv(1024)
            if not data:
                break
            for byte in data:
                command.append(byte)
                # Every command ends with 0xFF.
                if byte == 0xFF:
                    log("PTZ " + decode_ptz(bytes(command)))
                    command = bytearray()
        log("PTZ connection from %s closed" % self.client_address[0])


# Stream (TCP 554)

class StreamHandler(socketserver.BaseRequestHandler):
    def handle(self):
        log("stream connection from %s" % self.client_address[0])
        while self.request.recv(1024):
            pass


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


def serve(args, port, handler):
    server = Server((args.address, port), handler)
    server.args = args
    threading.Thread(target=server.serve_forever, daemon=True).start()


# SD card

def write_recording(sd, args, start, motion):
    folder = os.path.join(sd, start.strftime("%Y%m%d"))
    os.makedirs(folder, exist_ok=True)
    name = start.strftime("%y%m%d%H%M%S") + ("m" if motion else "")
    with open(os.path.join(folder, name), "w") as f:
        f.write(("recording %s of camera %s at %s\n" % (name, args.name, args.address)) * 16)


def record(sd, args):
    # The last hour, one recording a minute, then one more at each new minute. Motion marks
    # recordings while the motion flag is set, and every tenth minute of the hour already on
    # the card.
    now = datetime.datetime.now().replace(second=0, microsecond=0)
    for minutes_ago in range(59, -1, -1):
        start = now - datetime.timedelta(minutes=minutes_ago)
        write_recording(sd, args, start, args.motion or start.minute % 10 == 0)
    while True:
        time.sleep(60 - datetime.datetime.now().second)
        start = datetime.datetime.now().replace(second=0, microsecond=0)
        if start > now:
            now = start
            write_recording(sd, args, start, args.motion)


def main():
    parser = argparse.ArgumentParser(description="Stand-in for one network camera.")
    parser.add_argument("--address", default="127.0.0.2", help="the camera's own address (127.0.0.x)")
    parser.add_argument("--name", default="Camera", help="name it announces (no ':')")
    parser.add_argument("--battery", type=int, default=100, help="battery percent, 0..999")
    parser.add_argument("--minutes", type=int, default=9999, help="battery minutes left, 9999 = DC input")
    parser.add_argument("--trig1", action="store_true", help="trigger 1 alarm")
    parser.add_argument("--trig2", action="store_true", help="trigger 2 alarm")
    parser.add_argument("--motion", action="store_true", help="motion alarm")
    parser.add_argument("--light", action="store_true", help="light level alarm")
    parser.add_argument("--record", action="store_true", help="recording")
    args = parser.parse_args()
    # The status data has fixed widths: 3 digits of percent and 4 of minutes.
    if not 0 <= args.battery <= 999 or not 0 <= args.minutes <= 9999:
        parser.error("--battery must be 0..999 and --minutes 0..9999")

    root = tempfile.mkdtemp(prefix="camera-%s-" % args.address)
    sd = os.path.join(root, "SD")
    os.makedirs(sd)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    try:
        serve(args, 9992, StatusHandler)
        serve(args, 9991, PTZHandler)
        serve(args, 554, StreamHandler)
        threading.Thread(target=record, args=(sd, args), daemon=True).start()
        threading.Thread(target=announce, args=(args,), daemon=True).start()

        authorizer = DummyAuthorizer()
        # The FTP root holds SD, so "/SD/" (the selector's "%2fSD/") is the card.
        authorizer.add_user(FTP_USER, FTP_PASSWORD, root, perm="elr")
        handler = FTPHandler
        handler.authorizer = authorizer
        ftp = FTPServer((args.address, 21), handler)
        log("camera %r at %s: status 9992, PTZ 9991, stream 554, FTP 21 (%s), card %s"
            % (args.name, args.address, FTP_USER, sd))
        ftp.serve_forever()
    finally:
        shutil.rmtree(root, ignore_errors=True)


if __name__ == "__main__":
    main()
