#!/usr/bin/env python3
"""Stand-in for the QHOS driver SOAP service (not the real service).

Serves SOAP 1.1 over HTTP on 127.0.0.1 for the four operations the downloader calls
(DriverLogQueueByGroupEx, DriverLogQueueEx, ExportDriverLog, ExportDriverByDepotId),
answering each request from a JSON data file: an account, drivers and logs.
Requests must carry the account's login and password as HTTP Basic credentials.

Usage: python3 qhos_service.py PORT DATAFILE
"""
import base64
import datetime
import http.server
import json
import sys
import xml.etree.ElementTree as ET
from xml.sax.saxutils import escape

NS = "http://www.omnitracs.com"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
PAGE_SIZE = 1000
DRIVER_PAGE_SIZE = 20
ACTIVITIES = ["Unknown", "OffDuty", "Sleeper", "Driving", "OnDuty", "OffDutyDriving"]


def parse_time(text):
    """Times are UTC; a trailing Z or offset is dropped. The year 1 means the field was not set."""
    if not text:
        return None
    value = datetime.datetime.fromisoformat(text.strip().rstrip("Z")[:19])
    return None if value.year == 1 else value


def element(name, value):
    if value is None:
        return ""
    if isinstance(value, bool):
        value = "true" if value else "false"
    return "<%s>%s</%s>" % (name, escape(str(value)), name)


def queue_entry(log):
    return "<DriverLogQueueDataEx>" + "".join([
        element("LogId", log["id"]),
        element("OriginalLogId", log.get("original_id", 0)),
        element("DriverId", log["driver"]),
        element("CoDriverId", log.get("codriver")),
        element("StartTime", log["start"]),
        element("Duration", log.get("duration", 0)),
        element("Activity", log.get("activity", "Unknown")),
        element("Edit", log.get("edit", "None")),
        element("Odometer", log.get("odometer", 0)),
        element("DistanceDriven", log.get("distance", 0)),
        element("TractorId", log.get("tractor")),
        element("TrailerId", log.get("trailer")),
        element("State", log.get("state")),
        element("Location", log.get("location")),
        element("Document", log.get("document")),
        element("Confirmed", log.get("confirmed", True)),
        element("SensorFailure", log.get("sensor_failure", False)),
        element("TimeZone", log.get("timezone")),
        element("Remark1", log.get("remark1")),
        element("Remark2", log.get("remark2")),
        element("EditReason", log.get("edit_reason")),
    ]) + "</DriverLogQueueDataEx>"


def export_entry(log):
    activity = log.get("activity", "Unknown")
    return "<DriverLogExportData>" + "".join([
        element("DriverId", log["driver"]),
        element("CoDriverId", log.get("codriver")),
        element("StartTime", log["start"]),
        element("Activity", ACTIVITIES.index(activity) if activity in ACTIVITIES else 0),
        element("Duration", log.get("duration", 0)),
        element("Location", log.get("location")),
        element("Document", log.get("document")),
        element("TractorId", log.get("tractor")),
        element("TrailerId", log.get("trailer")),
        element("Confirmed", log.get("confirmed", True)),
        # The serializer writes a char as its character code.
        element("Edit", ord(log.get("edit", "None")[0])),
        element("SensorFailure", log.get("sensor_failure", False)),
        element("TimeZone", log.get("timezone")),
        element("Remark1", log.get("remark1")),
        element("Remark2", log.get("remark2")),
        element("EditReason", log.get("edit_reason")),
    ]) + "</DriverLogExportData>"


class NoDataFound(Exception):
    pass


class Service:
    def __init__(self, data):
        self.data = data

    def depot_drivers(self, depot):
        return {d["id"] for d in self.data["drivers"] if int(d["depot"]) == int(depot)}

    def in_range(self, request, start_field, end_field):
        """The logs that start between the request's start and, when set, its end."""
        start = parse_time(request.findtext("{%s}%s" % (NS, start_field)))
        end = parse_time(request.findtext("{%s}%s" % (NS, end_field)))
        return [l for l in self.data["logs"] if (start is None or parse_time(l["start"]) >= start)
                and (end is None or parse_time(l["start"]) <= end)]

    def queue(self, drivers, request):
        log_id = int(request.findtext("{%s}LogId" % NS) or 0)
        logs = sorted((l for l in self.in_range(request, "Start", "End") if l["driver"] in drivers and l["id"] >= log_id),
                      key=lambda l: l["id"])[:PAGE_SIZE]
        next_id = logs[-1]["id"] + 1 if logs else log_id
        return ("<Logs>" + "".join(queue_entry(l) for l in logs) + "</Logs>" +
                element("NextLogId", next_id) + element("RecordsReturned", len(logs)))

    def DriverLogQueueByGroupEx(self, request):
        group = request.findtext("{%s}DriverGroup" % NS)
        drivers = {d["id"] for d in self.data["drivers"]} if group == "- All -" else set()
        return self.queue(drivers, request)

    def DriverLogQueueEx(self, request):
        return self.queue(self.depot_drivers(request.findtext("{%s}Depot" % NS)), request)

    def ExportDriverLog(self, request):
        driver = request.findtext("{%s}DriverId" % NS)
        logs = sorted((l for l in self.in_range(request, "StartTime", "EndTime") if l["driver"] == driver),
                      key=lambda l: l["start"])
        if not logs:
            raise NoDataFound()
        return "<DriverExport>" + "".join(export_entry(l) for l in logs) + "</DriverExport>"

    def ExportDriverByDepotId(self, request):
        first = request.findtext("{%s}StartDriverId" % NS) or ""
        depot = request.findtext("{%s}DepotId" % NS)
        ids = sorted(i for i in self.depot_drivers(depot) if i >= first)[:DRIVER_PAGE_SIZE]
        if not ids:
            raise NoDataFound()
        return "<DriverExport>" + "".join(
            "<DriverExportData>" + element("DriverId", i) + element("DepotId", depot) + "</DriverExportData>"
            for i in ids) + "</DriverExport>"


class Handler(http.server.BaseHTTPRequestHandler):
    def reply(self, status, body, extra=None):
        payload = body.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(payload)))
        for key, value in (extra or {}).items():
            self.send_header(key, value)
        self.end_headers()
        self.wfile.write(payload)

    def authorized(self):
        account = self.server.service.data["account"]
        expected = "%s:%s" % (account["login"], account["password"])
        header = self.headers.get("Authorization", "")
        return header.startswith("Basic ") and base64.b64decode(header[6:]).decode("utf-8") == expected

    def fault(self, text):
        self.reply(500, '<soap:Envelope xmlns:soap="%s"><soap:Body><soap:Fault><faultcode>soap:Server</faultcode>'
                        '<faultstring>%s</faultstring></soap:Fault></soap:Body></soap:Envelope>' % (SOAP, escape(text)))

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        if not self.authorized():
            self.reply(401, "", {"WWW-Authenticate": 'Basic realm="QHOS"'})
            return
        operation = next(iter(ET.fromstring(body).find("{%s}Body" % SOAP)))
        name = operation.tag.split("}")[1]
        handler = getattr(self.server.service, name, None)
        if handler is None or len(operation) == 0:
            self.fault("Unknown operation " + name)
            return
        try:
            result = handler(operation[0])
        except NoDataFound:
            self.fault("NoDataFound")
            return
        self.reply(200, '<soap:Envelope xmlns:soap="%s"><soap:Body><%sResponse xmlns="%s"><%sResult>%s</%sResult>'
                        '</%sResponse></soap:Body></soap:Envelope>' % (SOAP, name, NS, name, result, name, name))


def main():
    port, data_file = int(sys.argv[1]), sys.argv[2]
    with open(data_file) as f:
        service = Service(json.load(f))
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.service = service
    print("QHOS stand-in listening on 127.0.0.1:%d" % port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
