#!/usr/bin/env python3
# Stand-in for the sign-in service, which is not part of this program: prints a bearer token for an
# account id, signed (HS256) with AppSettings:Secret from the web project's appsettings.json, valid
# for one hour. Usage: python3 stubs/token.py ACCOUNT_ID
import base64, hashlib, hmac, json, os, sys, time


def b64(data):
    return base64.urlsafe_b64encode(data).rstrip(b"=").decode()


settings = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "ValviTecControllers", "appsettings.json")
secret = json.load(open(settings))["AppSettings"]["Secret"]
header = b64(json.dumps({"alg": "HS256", "typ": "JWT"}).encode())
payload = b64(json.dumps({"sub": sys.argv[1], "exp": int(time.time()) + 3600}).encode())
signature = b64(hmac.new(secret.encode(), (header + "." + payload).encode(), hashlib.sha256).digest())
print(header + "." + payload + "." + signature)
