#!/usr/bin/env python3
"""Stand-in for UPS's Ship and Void SOAP web services, for the example and the tests.

python3 stubs/ups_server.py PORT serves on 127.0.0.1:PORT until stopped. It follows
../shared/ups-wire.md: it checks the UPSSecurity header and the fields a shipment needs, issues
tracking numbers and a plain-text label (UPS's sign-in and label renderer are not rebuilt), and
voids each shipment it issued once. It prints the body of each request it gets.
"""
import base64, itertools, sys, threading
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

NS = {"soap": "http://schemas.xmlsoap.org/soap/envelope/",
      "ship": "http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0",
      "void": "http://www.ups.com/XMLSchema/XOLTWS/Void/v1.1",
      "common": "http://www.ups.com/XMLSchema/XOLTWS/Common/v1.0",
      "upss": "http://www.ups.com/XMLSchema/XOLTWS/UPSS/v1.0",
      "err": "http://www.ups.com/XMLSchema/XOLTWS/Error/v1.1"}
SECURITY = [("UsernameToken/upss:Username", "user name"), ("UsernameToken/upss:Password", "password"),
            ("ServiceAccessToken/upss:AccessLicenseNumber", "access license number")]
REQUIRED = [("Shipper/ship:ShipperNumber", "120100", "Missing or invalid shipper number"),
            ("ShipTo/ship:Address/ship:PostalCode", "120202", "Missing or invalid ship to postal code"),
            ("ShipTo/ship:Address/ship:CountryCode", "120201", "Missing or invalid ship to country code"),
            ("Service/ship:Code", "121200", "Missing or invalid service code"),
            ("Package/ship:PackageWeight/ship:Weight", "120600", "Missing or invalid package weight")]
counter = itertools.count(1)
issued, lock = set(), threading.Lock()


class Refused(Exception):
    def __init__(self, code, description):
        super().__init__(description)
        self.code, self.description = code, description


def envelope(body):
    names = " ".join(f'xmlns:{p}="{u}"' for p, u in NS.items())
    return f'<?xml version="1.0" encoding="utf-8"?><soap:Envelope {names}><soap:Body>{body}</soap:Body></soap:Envelope>'


def fault(code, description):
    return envelope("<soap:Fault><faultcode>soap:Client</faultcode>"
                    "<faultstring>An exception has been raised as a result of client data.</faultstring>"
                    f'<detail><err:Errors xmlns:err="{NS["err"]}"><err:ErrorDetail>'
                    "<err:Severity>Hard</err:Severity>"
                    f"<err:PrimaryErrorCode><err:Code>{code}</err:Code>"
                    f"<err:Description>{escape(description)}</err:Description></err:PrimaryErrorCode>"
                    "</err:ErrorDetail></err:Errors></detail></soap:Fault>")


def text(node, path):
    return (node.findtext("ship:" + path, "", NS) or "").strip()


def ship(request):
    shipment = request.find("ship:Shipment", NS)
    if shipment is None:
        raise Refused("120001", "Missing shipment")
    for path, code, description in REQUIRED:
        if not text(shipment, path):
            raise Refused(code, description)
    shipper, n = text(shipment, "Shipper/ship:ShipperNumber"), next(counter)
    number = f"1Z{shipper}90{n:08d}"
    package = f"1Z{shipper}91{n:08d}"
    pic = f"9274899{n:015d}"
    address = shipment.find("ship:ShipTo/ship:Address", NS)
    lines = [text(shipment, "ShipTo/ship:Name")] + [(e.text or "").strip() for e in address.findall("ship:AddressLine", NS)]
    lines.append(" ".join(text(address, p) for p in ("City", "StateProvinceCode", "PostalCode", "CountryCode")))
    lines.append("Service: " + text(shipment, "Service/ship:Code"))
    lines.append("Weight: " + " ".join(text(shipment, "Package/ship:PackageWeight/ship:" + p)
                                      for p in ("Weight", "UnitOfMeasurement/ship:Code")))
    endorsement = text(shipment, "USPSEndorsement") or text(shipment, "SurePostShipment/ship:USPSEndorsement")
    if endorsement:
        lines.append("Endorsement: " + endorsement)
    lines.append("Tracking: " + package)
    label = base64.b64encode("\n".join(lines).encode()).decode()
    with lock:
        issued.add(number)
    return ("<ship:ShipmentResponse><common:Response><common:ResponseStatus><common:Code>1</common:Code>"
            "<common:Description>Success</common:Description></common:ResponseStatus></common:Response>"
            f"<ship:ShipmentResults><ship:ShipmentIdentificationNumber>{number}</ship:ShipmentIdentificationNumber>"
            f"<ship:PackageResults><ship:TrackingNumber>{package}</ship:TrackingNumber>"
            f"<ship:USPSPICNumber>{pic}</ship:USPSPICNumber><ship:ShippingLabel>"
            "<ship:ImageFormat><ship:Code>GIF</ship:Code></ship:ImageFormat>"
            f"<ship:GraphicImage>{label}</ship:GraphicImage></ship:ShippingLabel></ship:PackageResults>"
            "</ship:ShipmentResults></ship:ShipmentResponse>")


def void(request):
    number = (request.findtext("void:VoidShipment/void:ShipmentIdentificationNumber", "", NS) or "").strip()
    with lock:
        if number not in issued:
            raise Refused("190117", f"No shipment found with identification number {number} or it is already voided")
        issued.remove(number)
    return ("<void:VoidShipmentResponse><common:Response><common:ResponseStatus><common:Code>1</common:Code>"
            "<common:Description>Success</common:Description></common:ResponseStatus></common:Response>"
            "<void:SummaryResult><void:Status><void:Code>1</void:Code><void:Description>Voided</void:Description>"
            "</void:Status></void:SummaryResult></void:VoidShipmentResponse>")


SERVICES = {"/webservices/Ship": ("ship:ShipmentRequest", ship), "/webservices/Void": ("void:VoidShipmentRequest", void)}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0))
        print(body.decode("utf-8", "replace"), flush=True)
        service = SERVICES.get(self.path)
        if service is None:
            return self.send_error(404)
        status = 200
        try:
            envelope_in = ET.fromstring(body)
            security = envelope_in.find("soap:Header/upss:UPSSecurity", NS)
            for path, name in SECURITY:
                if security is None or not (security.findtext("upss:" + path, "", NS) or "").strip():
                    raise Refused("250002", f"Invalid Authentication Information: missing {name}")
            request = envelope_in.find("soap:Body/" + service[0], NS)
            if request is None:
                raise Refused("10001", f"The XML document is well formed but the document is not valid: no {service[0]}")
            reply = envelope(service[1](request))
        except ET.ParseError:
            status, reply = 500, fault("10002", "The XML document is either malformed or invalid")
        except Refused as refused:
            status, reply = 500, fault(refused.code, refused.description)
        data = reply.encode()
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    print(f"UPS stand-in serving on 127.0.0.1:{sys.argv[1]}", flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
