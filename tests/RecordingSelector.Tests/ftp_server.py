# Test FTP server standing in for the camera's SD card server: pyftpdlib serving one folder
# (holding SD/<folder>/<recordings>) to one user, on <address> port 21.
# Usage: python3 ftp_server.py <address> <folder> <user> <password>
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

address, folder, user, password = sys.argv[1:5]
authorizer = DummyAuthorizer()
authorizer.add_user(user, password, folder, perm="elr")
FTPHandler.authorizer = authorizer
server = FTPServer((address, 21), FTPHandler)
print("ready", flush=True)
server.serve_forever()
