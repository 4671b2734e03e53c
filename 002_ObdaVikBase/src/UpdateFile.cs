/*
 * Describes one downloadable update for the XML serializer: type, target version, title, size and
 * download link become attributes of an updateFile element. FilePath has no XmlAttribute, so
 * XmlSerializer writes it as a child element.
 */
using System.Xml;
using System.Xml.Serialization;



namespace ObdaVik.Base
{
	[XmlType("updateFile")]
	public class UpdateFile
	{
		private UpdateType updateType;
		private int toVersion;
		private string title;
		private int fileSize;
		private string downloadLink;
		private string filePath;
		
		[XmlAttribute("updateType")]
		public UpdateType UpdateType
		{
			set
			{
				updateType = value;
			}
			get
			{
				return updateType;
			}
		}

		[XmlAttribute("toVersion")]
		public int ToVersion
		{
			set
			{
				toVersion = value;
			}
			get
			{
				return toVersion;
			}
		}

		[XmlAttribute("title")]
		public string Title
		{
			set
			{
				title = value;
			}
			get
			{
				return title;
			}
		}
		
		[XmlAttribute("fileSize")]
		public int FileSize
		{
			set
			{
				fileSize = value;
			}
			get
			{
				return fileSize;
			}
		}
		[XmlAttribute("downloadLink")]
		public string  DownloadLink
		{
			set
			{
				downloadLink = value;
			}
			get
			{
				return downloadLink;
			}
		}

		public string FilePath
		{
			set
			{
				filePath = value;
			}
			get
			{
				return filePath;
			}
		}




}


}
