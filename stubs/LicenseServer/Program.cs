// Stands in for the vendor's licence web service behind DMS.licensehost.Service5Soap (SOAP 1.1 over HTTP):
// listens on this machine only and refuses every call (no activation key, no settings, no command).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace DMS.LicenseServer
{
	public static class Program
	{
		/// <summary>The address the program's config names for the Service5Soap endpoint.</summary>
		public const string Address = "http://127.0.0.1:8731/Service5.asmx/";

		public static void Main(string[] args)
		{
			Start(args.Length > 0 ? args[0] : Address);
			Console.WriteLine("Licence server stand-in on " + (args.Length > 0 ? args[0] : Address) + ": refusing every call.");
			Thread.Sleep(Timeout.Infinite);
		}

		/// <summary>Starts listening on a background thread; false when the address is taken.</summary>
		public static bool Start(string prefix)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			try { listener.Start(); }
			catch (HttpListenerException) { return false; }
			new Thread(() => { while (listener.IsListening) Answer(listener.GetContext()); }) { IsBackground = true }.Start();
			return true;
		}

		/// <summary>Answers "Operation" with an OperationResponse whose OperationResult is false (an empty string
		/// for RegisterDMS), and SendLogs with a fault.</summary>
		private static void Answer(HttpListenerContext context)
		{
			string operation = "";
			try
			{
				XmlDocument request = new XmlDocument();
				request.Load(context.Request.InputStream);
				XmlNode body = request.DocumentElement.LastChild;
				operation = body.FirstChild.LocalName.Replace("Request", "");
			}
			catch (XmlException) { }
			string result = operation == "RegisterDMS" ? "<RegisterDMSResult />" : "<" + operation + "Result>false</" + operation + "Result>";
			// SendLogs has no result to refuse with, so it is answered with a fault.
			string content = operation == "SendLogs" ? "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>Refused</faultstring></soap:Fault>"
				: "<" + operation + "Response xmlns=\"http://tempuri.org/\">" + result + "</" + operation + "Response>";
			byte[] reply = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
				+ content + "</soap:Body></soap:Envelope>");
			if (operation == "SendLogs") context.Response.StatusCode = 500;
			Console.WriteLine(DateTime.Now + " " + operation + ": refused");
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = reply.Length;
			context.Response.OutputStream.Write(reply, 0, reply.Length);
			context.Response.Close();
		}
	}
}
