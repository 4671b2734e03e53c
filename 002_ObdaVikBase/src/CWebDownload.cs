using System;
using System.IO;
using System.Net;

namespace ObdaVik.Base
{
	/// <summary>
	/// Downloads a file over HTTP, reporting the bytes read so far and the total (-1 when the
	/// server does not give the length). Returns null when the download fails.
	/// </summary>
	public class CWebDownload
	{
		public byte[] Download(Uri url, DownloadProgressHandler progress)
		{
			try
			{
				HttpWebRequest request = (HttpWebRequest) WebRequest.Create(url);

				using (HttpWebResponse response = (HttpWebResponse) request.GetResponse())
				using (Stream stream = response.GetResponseStream())
				{
					int total = (int) response.ContentLength;
					MemoryStream data = new MemoryStream();
					byte[] buffer = new byte[8192];
					int read;

					while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
					{
						data.Write(buffer, 0, read);
						if (progress != null)
							progress((int) data.Length, total);
					}

					return data.ToArray();
				}
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
