// Stand-in for the MNB exchange-rate web service (Magyar Nemzeti Bank, http://www.mnb.hu/arfolyamok.asmx).
// A small SOAP 1.1 (document/literal) server on http://127.0.0.1:<port>/ for the two operations the program
// calls, GetInfo and GetExchangeRates. It answers from rates.xml, kept in the service's own XML form
// (MNBExchangeRates/Day/Rate, decimal comma), filtering by date range and currencies like the real service.
// Usage: mono MnbArfolyam.exe [port] [rates.xml]   (default port 8733, default file beside the program)
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace MnbArfolyam
{
    internal static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Mnb = "http://www.mnb.hu/webservices/";
        private const string ActionPrefix = "http://www.mnb.hu/webservices/MNBArfolyamServiceSoap/";

        private static XElement rates;

        private static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8733;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.xml");
            // The rates come only from this file, read once at start, so unlike the real service
            // the answers never gain newer days while the program runs.
            rates = XElement.Load(file);

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("MNB stand-in listening on http://127.0.0.1:{0}/ ({1})", port, file);
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operation = action.StartsWith(ActionPrefix) ? action.Substring(ActionPrefix.Length) : "";
            string result;
            try
            {
                XElement request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = XElement.Parse(reader.ReadToEnd());
                var body = request.Element(Soap + "Body");
                if (request.Name != Soap + "Envelope" || body == null)
                    throw new FormatException("A kérés nem SOAP 1.1 boríték.");

                var call = operation == "" ? null : body.Element(Mnb + operation);
                if (call == null)
                    throw new FormatException("Ismeretlen művelet: " + action);
                switch (operation)
                {
                    case "GetInfo":
                        result = GetInfo();
                        break;
                    case "GetExchangeRates":
                        result = GetExchangeRates(
                            (string)call.Element(Mnb + "startDate"),
                            (string)call.Element(Mnb + "endDate"),
                            (string)call.Element(Mnb + "currencyNames"));
                        break;
                    // Only GetInfo and GetExchangeRates are answered; other operations of the real
                    // service, such as GetCurrencies or GetCurrentExchangeRates, get a client
                    // fault here instead of a result.
                    default:
                        throw new FormatException("Ismeretlen művelet: " + action);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("{0} -> fault: {1}", action, e.Message);
                Send(context, 500, new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", e.Message)));
                return;
            }
            Console.WriteLine("{0} -> OK", action);
            Send(context, 200, new XElement(Mnb + operation + "Response",
                new XElement(Mnb + operation + "Result", result)));
        }

        private static void Send(HttpListenerContext context, int status, XElement content)
        {
            var envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body", content));
            byte[] bytes = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        // the dates and currencies the rate file holds
        private static string GetInfo()
        {
            var days = rates.Elements("Day").Select(d => (string)d.Attribute("date")).OrderBy(d => d).ToList();
            var info = new XElement("MNBExchangeRatesQueryValues",
                new XElement("FirstDate", days.First()),
                new XElement("LastDate", days.Last()),
                new XElement("Currencies",
                    rates.Elements("Day").Elements("Rate")
                         .Select(r => (string)r.Attribute("curr"))
                         .Distinct()
                         .Select(c => new XElement("Curr", c))));
            return info.ToString(SaveOptions.DisableFormatting);
        }

        // the days between startDate and endDate (inclusive) with the rates of the listed currencies
        private static string GetExchangeRates(string startDate, string endDate, string currencyNames)
        {
            DateTime from = ParseDate(startDate);
            DateTime to = ParseDate(endDate);
            var currencies = (currencyNames ?? "").Split(',')
                                                  .Select(c => c.Trim().ToUpperInvariant())
                                                  .Where(c => c != "")
                                                  .ToList();
            var answer = new XElement("MNBExchangeRates");
            foreach (var day in rates.Elements("Day"))
            {
                DateTime date = ParseDate((string)day.Attribute("date"));
                if (date < from || date > to)
                    continue;
                var dayRates = day.Elements("Rate")
                                  .Where(r => currencies.Contains(((string)r.Attribute("curr")).ToUpperInvariant()))
                                  .ToList();
                if (dayRates.Count > 0)
                    answer.Add(new XElement("Day", new XAttribute("date", (string)day.Attribute("date")), dayRates));
            }
            return answer.ToString(SaveOptions.DisableFormatting);
        }

        private static DateTime ParseDate(string text)
        {
            DateTime date;
            if (!DateTime.TryParseExact((text ?? "").Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                throw new FormatException("Érvénytelen dátum: " + text);
            return date;
        }
    }
}
