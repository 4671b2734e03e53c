// Stand-in for the update and licence web service ObdaVikServer
// (http://server.example/Update/ObdaVikServer.asmx), which does not exist here.
// A small HTTP server on 127.0.0.1:PORT; the console reaches it through env
// http_proxy=http://127.0.0.1:PORT. It answers the SOAP 1.1 document/literal calls of
// 001_ObdaVik/src/update/obdavik/eu/ObdaVikServer.cs, with an xsi:type on each result so
// that the client's `object` result comes back as an int or a string:
//  - GetUpdateList: the update files of UPDATESDIR named <UpdateType member>_<toVersion>.nmt
//    (e.g. Filter_2.nmt) that are newer than the version the console sent for that kind
//    (Application, the console itself: appVersion; ApplicationList: appFilterVersion;
//    Filter: webFilterVersion; PCUpdate, whose version the console does not send, is always
//    listed), as the XML of an UpdateFile[]; or RegistrationMessage.NoUpdatesAvailable (31).
//  - GET http://server.example/Update/files/NAME: the file NAME of UPDATESDIR.
//  - RegisterCopy, GetLicenseExpirationDate: always refuse, with
//    RegistrationMessage.InvalidSerialNumber (10); never success or a date.
//  - SubmitError: appends the report to REPORTSFILE.
//  Any other call gets a SOAP fault.
// Usage: mono server.exe PORT UPDATESDIR REPORTSFILE
namespace ObdaVik.Stubs.Server
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.Threading;
	using System.Xml;

	internal sealed class Server
	{
		const string NoUpdatesAvailable = "31";
		const string InvalidSerialNumber = "10";
		const string FilesPath = "/Update/files/";

		static string updatesDir;
		static string reportsFile;
		static object reportsLock = new object();

		static void Main(string[] args)
		{
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: mono server.exe PORT UPDATESDIR REPORTSFILE");
				Environment.Exit(2);
			}
			updatesDir = args[1];
			reportsFile = args[2];

			TcpListener listener = new TcpListener(IPAddress.Loopback, Convert.ToInt32(args[0]));
			listener.Start();
			Console.WriteLine("ObdaVikServer stand-in listening on 127.0.0.1:" + args[0]);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				ThreadPool.QueueUserWorkItem(Serve, client);
			}
		}

		#region HTTP
		static void Serve(object state)
		{
			using (TcpClient client = (TcpClient) state)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					string requestLine = ReadLine(stream);
					if (string.IsNullOrEmpty(requestLine))
						return;
					Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					string line;
					while ((line = ReadLine(stream)) != null && line.Length > 0)
					{
						int colon = line.IndexOf(':');
						if (colon > 0)
							headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
					}

					string[] parts = requestLine.Split(' ');
					string method = parts[0];
					// Through a proxy the target is an absolute URI; take its path
					string path = parts[1].StartsWith("http://") ? new Uri(parts[1]).AbsolutePath : parts[1];
					Console.WriteLine(method + " " + parts[1] + (headers.ContainsKey("SOAPAction") ? " " + headers["SOAPAction"] : ""));

					if (headers.ContainsKey("Expect"))
						Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));

					byte[] body = new byte[headers.ContainsKey("Content-Length") ? Convert.ToInt32(headers["Content-Length"]) : 0];
					for (int read = 0; read < body.Length; )
					{
						int n = stream.Read(body, read, body.Length - read);
						if (n <= 0)
							return;
						read += n;
					}

					if (method == "GET" && path.StartsWith(FilesPath))
					{
						string file = Path.Combine(updatesDir, Path.GetFileName(Uri.UnescapeDataString(path.Substring(FilesPath.Length))));
						if (File.Exists(file))
							Respond(stream, "200 OK", "application/octet-stream", File.ReadAllBytes(file));
						else
							Respond(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("not found"));
					}
					else if (method == "POST")
					{
						string status;
						string response = Soap(Encoding.UTF8.GetString(body), out status);
						Respond(stream, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(response));
					}
					else
					{
						Respond(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("not found"));
					}
				}
				catch (Exception ex)
				{
					Console.Error.WriteLine(ex);
				}
			}
		}

		static string ReadLine(Stream stream)
		{
			StringBuilder sb = new StringBuilder();
			int b;
			while ((b = stream.ReadByte()) != -1)
			{
				if (b == '\n')
					return sb.ToString().TrimEnd('\r');
				sb.Append((char) b);
			}
			return sb.Length > 0 ? sb.ToString() : null;
		}

		static void Respond(Stream stream, string status, string contentType, byte[] body)
		{
			string head = "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
			Write(stream, Encoding.ASCII.GetBytes(head));
			Write(stream, body);
		}

		static void Write(Stream stream, byte[] data)
		{
			stream.Write(data, 0, data.Length);
			stream.Flush();
		}
		#endregion

		#region SOAP
		static string Soap(string request, out string status)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(request);
			XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
			XmlElement call = (XmlElement) doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
			string name = call.LocalName;
			status = "200 OK";

			switch (name)
			{
				case "GetUpdateList":
					string list = UpdateList(Arg(call, "appVersion"), Arg(call, "appFilterVersion"), Arg(call, "webFilterVersion"));
					return Result(name, list == null ? "xsd:int" : "xsd:string", list == null ? NoUpdatesAvailable : list);
				case "RegisterCopy":
				case "GetLicenseExpirationDate":
					return Result(name, "xsd:int", InvalidSerialNumber);
				case "SubmitError":
					lock (reportsLock)
					{
						File.AppendAllText(reportsFile, "---- " + DateTime.Now.ToString("s")
							+ "\nserialNumber: " + Arg(call, "serialNumber")
							+ "\nemail: " + Arg(call, "email")
							+ "\ndescription: " + Arg(call, "description")
							+ "\ninfo: " + Arg(call, "info") + "\n");
					}
					return Result(name, null, null);
				default:
					status = "500 Internal Server Error";
					return Envelope(w =>
					{
						w.WriteStartElement("soap", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
						w.WriteElementString("faultcode", "soap:Client");
						w.WriteElementString("faultstring", "The stand-in does not answer " + name);
						w.WriteEndElement();
					});
			}
		}

		static string Arg(XmlElement call, string name)
		{
			foreach (XmlNode n in call.ChildNodes)
				if (n.LocalName == name)
					return n.InnerText;
			return "";
		}

		// <NameResponse xmlns="http://tempuri.org/"><NameResult xsi:type="TYPE">VALUE</NameResult></NameResponse>
		static string Result(string name, string type, string value)
		{
			return Envelope(w =>
			{
				w.WriteStartElement(name + "Response", "http://tempuri.org/");
				if (type != null)
				{
					w.WriteStartElement(name + "Result", "http://tempuri.org/");
					w.WriteAttributeString("xsi", "type", "http://www.w3.org/2001/XMLSchema-instance", type);
					w.WriteString(value);
					w.WriteEndElement();
				}
				w.WriteEndElement();
			});
		}

		static string Envelope(Action<XmlWriter> body)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb))
			{
				w.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
				w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
				w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
				w.WriteStartElement("soap", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
				body(w);
				w.WriteEndElement();
				w.WriteEndElement();
			}
			// XmlWriter over a StringBuilder declares utf-16; the body is sent as utf-8
			return sb.ToString().Replace("encoding=\"utf-16\"", "encoding=\"utf-8\"");
		}
		#endregion

		#region Updates
		// The XML of an UpdateFile[] (root ArrayOfUpdateFile, elements updateFile), or null
		static string UpdateList(string appVersion, string appFilterVersion, string webFilterVersion)
		{
			string[] files = Directory.GetFiles(updatesDir, "*_*.nmt");
			Array.Sort(files, StringComparer.Ordinal);
			StringBuilder sb = new StringBuilder();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			int count = 0;
			using (XmlWriter w = XmlWriter.Create(sb, settings))
			{
				w.WriteStartElement("ArrayOfUpdateFile");
				foreach (string file in files)
				{
					string stem = Path.GetFileNameWithoutExtension(file);
					int sep = stem.LastIndexOf('_');
					string kind = stem.Substring(0, sep);
					int toVersion;
					if (!int.TryParse(stem.Substring(sep + 1), out toVersion))
						continue;

					string sent;
					switch (kind)
					{
						case "Application":
							sent = appVersion;
							break;
						case "ApplicationList":
							sent = appFilterVersion;
							break;
						case "Filter":
							sent = webFilterVersion;
							break;
						default:
							sent = "0";
							break;
					}
					if (toVersion <= Convert.ToInt32(sent))
						continue;

					w.WriteStartElement("updateFile");
					w.WriteAttributeString("updateType", kind);
					w.WriteAttributeString("toVersion", toVersion.ToString());
					w.WriteAttributeString("title", kind + " " + toVersion);
					w.WriteAttributeString("fileSize", new FileInfo(file).Length.ToString());
					w.WriteAttributeString("downloadLink", "http://server.example" + FilesPath + Path.GetFileName(file));
					w.WriteEndElement();
					count++;
				}
				w.WriteEndElement();
			}
			return count == 0 ? null : sb.ToString();
		}
		#endregion
	}
}
