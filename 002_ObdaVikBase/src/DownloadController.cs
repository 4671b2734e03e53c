/*
 * Declares the update kinds, stored as byte codes, and the callback signatures for download
 * progress and completion.
 */
namespace ObdaVik.Base
{
	public enum UpdateType : byte
	{
		Application = 1,
		Filter = 0x02,
		ApplicationList = 0x03,
		PCUpdate = 0x04
	}

	public delegate void DownloadProgressHandler(int bytesRead, int totalBytes);

	public delegate void DownloadCompleteHandler(byte[] dataDownloaded);
}
