// Stand-in for the marketing SOAP web service (it can't be had here): a SOAP 1.1 server on 127.0.0.1
// that takes the project's own request types, checks the signed AuthenticationHeaderInfo header and
// answers from a data file of its own (see the README); the operations are in Operations.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace OblenorApi
{
    public partial class OblenorServer
    {
        const string Ns = "http://www.oblenor.com/mktows/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly XElement data;
        private readonly HttpListener listener = new HttpListener();
        private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        /// <summary>Every request that reached an operation, in order.</summary>
        public readonly List<object> Calls = new List<object>();

        public string Url { get; private set; }

        public OblenorServer(string dataFile, int port)
        {
            data = XElement.Load(dataFile);
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext call;
                try { call = listener.GetContext(); }
                catch (Exception) { return; }
                string answer, line = "";
                try
                {
                    answer = Handle(XDocument.Load(call.Request.InputStream), ref line);
                    Console.WriteLine(line + ": ok");
                    call.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    var fault = e is TargetInvocationException ? e.InnerException : e;
                    Console.WriteLine(line + ": fault " + fault.Message);
                    answer = Envelope(new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", fault.Message),
                        new XElement("detail", new XElement("message", fault.Message))));
                    call.Response.StatusCode = 500;
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                call.Response.ContentType = "text/xml; charset=utf-8";
                call.Response.ContentLength64 = bytes.Length;
                call.Response.OutputStream.Write(bytes, 0, bytes.Length);
                call.Response.Close();
            }
        }

        /// <summary>Takes the body's paramsXxx element to the operation xxx and answers successXxx.</summary>
        private string Handle(XDocument request, ref string line)
        {
            var body = request.Root.Element(Soap + "Body").Elements().First();
            var name = body.Name.LocalName.Substring("params".Length);
            var operation = char.ToLowerInvariant(name[0]) + name.Substring(1);
            line = (operation + " " + Describe(body)).TrimEnd();
            var method = GetType().GetMethod(operation, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (method == null)
                throw new SoapException("The operation " + operation + " is not served by this stand-in", SoapException.ServerFaultCode);
            var header = request.Root.Element(Soap + "Header")?.Element(XName.Get("AuthenticationHeaderInfo", Ns));
            Authenticate(header == null ? null : (AuthenticationHeaderInfo)Read(header, typeof(AuthenticationHeaderInfo)));

            var paramsType = method.GetParameters()[0].ParameterType;
            var parameters = Read(body, paramsType);
            lock (Calls)
                Calls.Add(parameters);
            var result = method.Invoke(this, new[] { parameters });
            var writer = new StringWriter();
            using (var xml = XmlWriter.Create(writer, new XmlWriterSettings { OmitXmlDeclaration = true }))
                Serializer(method.ReturnType, "success" + name).Serialize(xml, result);
            return Envelope(XElement.Parse(writer.ToString()));
        }

        private static string Describe(XElement body)
        {
            var key = body.Element("leadKey");
            return key == null ? (string)body.Element("salesUserId") ?? "" : key.Element("keyType")?.Value + "=" + key.Element("keyValue")?.Value;
        }

        private static string Envelope(XElement content)
        {
            return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", content)).ToString(SaveOptions.DisableFormatting);
        }

        private object Read(XElement element, Type type)
        {
            using (var reader = XmlReader.Create(new StringReader(element.ToString())))
                return Serializer(type, element.Name.LocalName).Deserialize(reader);
        }

        private XmlSerializer Serializer(Type type, string root)
        {
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(root, out serializer))
                    serializers[root] = serializer = new XmlSerializer(type, new XmlRootAttribute(root) { Namespace = Ns });
                return serializer;
            }
        }

        /// <summary>The header's user must be the data file's and its signature the HMAC-SHA1 of timestamp + user.</summary>
        private void Authenticate(AuthenticationHeaderInfo header)
        {
            if (header == null || header.mktowsUserId != Text(data, "userId")
                || header.requestSignature != Sign(header.requestTimestamp + header.mktowsUserId))
                throw new SoapException("Authentication failed", SoapException.ClientFaultCode);
        }

        private string Sign(string text)
        {
            return BitConverter.ToString(Hmac(text)).Replace("-", "");
        }

        private byte[] Hmac(string text)
        {
            return new HMACSHA1(Encoding.UTF8.GetBytes(Text(data, "secretKey"))).ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
        }

        private static string Text(XElement element, string attribute)
        {
            return (string)element?.Attribute(attribute) ?? "";
        }

        private static int Number(XElement element, string attribute)
        {
            return (int?)element.Attribute(attribute) ?? 0;
        }

        private static DateTime Time(XElement element)
        {
            return ((DateTime?)element.Attribute("at") ?? DateTime.MinValue).ToUniversalTime();
        }
    }
}
