/*
 * Runs one download, for example as a thread's start method. The caller sets DownloadUrl and
 * subscribes CompleteCallback first. CDownload then fetches the bytes through CWebDownload and
 * hands the whole result to CompleteCallback.
 */
using System;

namespace ObdaVik.Base
{
	public class CDownloadThread
	{
		public event DownloadCompleteHandler CompleteCallback;
		public event DownloadProgressHandler ProgressCallback;

		public Uri DownloadUrl
		{
			set
			{
				downloadUrl = value;
			}
			get
			{
				return downloadUrl;
			}
		}

		//thread that downloads
		public void CDownload()
		{
			// With no completion subscriber or no URL, nothing is downloaded and no callback
			// fires. ProgressCallback may be unset and is passed on as it is.
			if (CompleteCallback != null && downloadUrl != null)
			{
					CWebDownload downloader = new CWebDownload();
					
					byte[] bin = downloader.Download(downloadUrl, ProgressCallback);
					// The completion handler runs on whichever thread called CDownload, not on the
					// thread that subscribed.
					CompleteCallback(bin);
			}
		}

		private Uri downloadUrl;

	}
}
