using System;
using System.IO;
using System.Net;
using System.Security;
using System.Xml;
using NortaLor.Properties;

namespace NortaLor.uk.co.jalrirex.www
{
    /// <summary>
    /// Client of the maker's update web service (an ASMX service at the address in the
    /// settings): the version, description and download folder of a setup file.
    /// Calls are SOAP 1.1 requests in the service's default namespace.
    /// </summary>
    public class Service1
    {
        private const string ServiceNamespace = "http://tempuri.org/";

        public Service1()
        {
            Url = Settings.Default.CyroNor_uk_co_jalrirex_www_Service1;
        }

        /// <summary>The address of the service.</summary>
        public string Url { get; set; }

        public string getFileVersion(string fileName)
        {
            return Invoke("getFileVersion", "fileName", fileName);
        }

        public string getFileDescription(string fileName)
        {
            return Invoke("getFileDescription", "fileName", fileName);
        }

        public string getDownloadPath()
        {
            return Invoke("getDownloadPath", null, null);
        }

        /// <summary>Calls one operation with at most one string argument and returns its string result.</summary>
        private string Invoke(string operation, string argName, string argValue)
        {
            string args = argName == null ? "" : string.Format("<{0}>{1}</{0}>", argName, SecurityElement.Escape(argValue ?? ""));
            string envelope = string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soap:Body><{0} xmlns=\"{1}\">{2}</{0}></soap:Body></soap:Envelope>", operation, ServiceNamespace, args);

            var request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Headers.Add("SOAPAction", "\"" + ServiceNamespace + operation + "\"");
            using (var writer = new StreamWriter(request.GetRequestStream()))
                writer.Write(envelope);

            var doc = new XmlDocument();
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
                doc.Load(stream);

            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", ServiceNamespace);
            XmlNode result = doc.SelectSingleNode("//s:" + operation + "Result", ns);
            return result == null ? "" : result.InnerText;
        }
    }
}
