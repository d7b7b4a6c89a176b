// Stand-in for the gas chromatograph's SOAP web service, which is not on this machine. It serves
// GCDevice's 13 operations (document/literal/bare, routed by SOAPAction) on 127.0.0.1 from a small
// XML state file, keeping the changes made by the Set operations in memory.
// Usage: mono DeviceService.exe <port> <state.xml>
using System;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace DeviceService
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://www.agilent.com/schemas/Analytical/Instrument/GC7890/2006/";
        static XElement state;

        static int Main(string[] args)
        {
            if (args.Length < 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: DeviceService.exe <port> <state.xml>");
                return 1;
            }
            state = XElement.Load(args[1]);
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                Serve(listener.GetContext());
            }
        }

        static void Serve(HttpListenerContext context)
        {
            string operation = (context.Request.Headers["SOAPAction"] ?? "").Trim('"').Replace("urn:#", "");
            XElement request = XElement.Load(context.Request.InputStream).Element(Soap + "Body").Elements().FirstOrDefault();
            XElement reply;
            try
            {
                reply = Answer(operation, request);
            } catch (Exception e)
            {
                context.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message), new XElement("detail"));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply));
            context.Response.ContentType = "text/xml; charset=utf-8";
            envelope.Save(context.Response.OutputStream);
            context.Response.Close();
        }

        static XElement Answer(string operation, XElement request)
        {
            switch (operation)
            {
                case "GetManufacturingDate":
                case "GetManufacturingDateString":
                    return Reply(operation, state.Element("ManufacturingDate"));
                case "SetManufacturingDate":
                    state.SetElementValue("ManufacturingDate", request.Value);
                    return Reply(operation);
                case "SetProxyURL":
                    state.SetElementValue("URL", request.Element("URL").Value);
                    return Reply(operation, state.Element("URL"));
                case "GetGasIDVoltage":
                    return Reply(operation, state.Element("GasIDVoltage").Value);
                case "GenericOp":
                    return Reply(operation, request.Value);
                case "GetAlsLog":
                    return Reply(operation, state.Elements("AlsLog").OrderByDescending(e => (DateTime)e.Element("Time")).Take((int)request.Element("NumberOfEntries")));
                case "ReadBarcode":
                    XElement vial = state.Elements("Vial").FirstOrDefault(v => (int)v.Element("Position") == (int)request.Element("Position"));
                    if (vial == null)
                    {
                        throw new InvalidOperationException("No vial at position " + request.Element("Position").Value);
                    }
                    return Reply(operation, vial.Element("Barcode").Value);
                case "GetColCompInfo":
                    return Reply(operation, state.Elements("ColCompEntry"));
                case "GetCounterConfiguration":
                    return Reply(operation, state.Elements("Counter").Select(c => new XElement("Counter", c.Element("Name"), c.Element("Limit"))));
                case "GetCounterStatus":
                    return Reply(operation, state.Elements("Counter").Select(c => new XElement("Counter", c.Element("Name"), c.Element("Count"), c.Element("Enabled"))));
                case "SetCounterConfiguration":
                case "SetCounterStatus":
                    foreach (XElement sent in request.Elements("Counter"))
                    {
                        XElement counter = state.Elements("Counter").FirstOrDefault(c => c.Element("Name").Value == sent.Element("Name").Value);
                        if (counter == null)
                        {
                            throw new InvalidOperationException("No counter " + sent.Element("Name").Value);
                        }
                        foreach (XElement value in sent.Elements().Where(v => v.Name != "Name"))
                        {
                            counter.SetElementValue(value.Name, value.Value);
                        }
                    }
                    return Reply(operation);
                default:
                    throw new InvalidOperationException("Unknown operation " + operation);
            }
        }

        static XElement Reply(string operation, params object[] content)
        {
            return new XElement(Ns + (operation + "Response"), content);
        }
    }
}
