namespace ObdaVik.LogPanels
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using agToolBox;
	using ObdaVik.Base;

	/// <summary>
	/// Helpers shared by the log panels (programs, web pages, images and chats).
	/// </summary>
	public sealed class LogUtils
	{
		private LogUtils() { }

		/// <summary>
		/// The zone colour of a classification: 1 safe, 2 risk, 3 dangerous, anything else
		/// unknown. Callers take 100 off blocked values first.
		/// </summary>
		public static Color GetColorClassificacao(int classificacao)
		{
			switch (classificacao)
			{
				case 1: return nmValues.Instance.cnColZonaSegura;
				case 2: return nmValues.Instance.cnColZonaDeRisco;
				case 3: return nmValues.Instance.cnColZonaPerigosa;
				default: return nmValues.Instance.cnColZonaDesconhecida;
			}
		}

		/// <summary>
		/// The id of the user selected in frmMain, or -1 when nobody is selected.
		/// </summary>
		public static int GetCurrentUserID()
		{
			if (frmMain.CurrentUser == null)
				return -1;
			return frmMain.CurrentUser.idUser;
		}

		/// <summary>
		/// The RowFilter of the program, page and image lists: the user's rows; when any toggle is
		/// pushed, only the rows of the pushed ones (green 1, yellow 2 or 102, red 3 or 103, blue
		/// 0, blocked above 100, as the summary counts them); a mode above 0 leaves out the rows
		/// whose classification is that mode (the programs' released "open" toggle passes 1, the
		/// safe programs; the pages' released "show all" toggle passes 2, the risk pages). E.g.
		/// (7, false, false, true, false, true, 2) gives
		/// "idUser = 7 AND (Classificacao = 3 OR Classificacao = 103 OR Classificacao > 100) AND Classificacao &lt;&gt; 2".
		/// </summary>
		public static string GetRowFilter(int idUser, bool green, bool yellow, bool red, bool blue, bool blocked, int mode)
		{
			string classes = "";
			if (green)
				classes += " OR Classificacao = 1";
			if (yellow)
				classes += " OR Classificacao = 2 OR Classificacao = 102";
			if (red)
				classes += " OR Classificacao = 3 OR Classificacao = 103";
			if (blue)
				classes += " OR Classificacao = 0";
			if (blocked)
				classes += " OR Classificacao > 100";

			string filter = "idUser = " + idUser;
			if (classes.Length > 0)
				filter += " AND (" + classes.Substring(4) + ")";
			if (mode > 0)
				filter += " AND Classificacao <> " + mode;
			return filter;
		}

		public static void SelectAllRecords(agListView list)
		{
			list.BeginUpdate();
			foreach (ListViewItem item in list.Items)
				item.Selected = true;
			list.EndUpdate();
			list.Focus();
		}

		/// <summary>
		/// Describes a captured image from its tImagem listing row: date, program and window.
		/// A null row clears the label.
		/// </summary>
		public static void SetImageLabel(Label label, DataRow row)
		{
			if (row == null)
			{
				label.Text = "";
				return;
			}
			label.Text = Convert.ToDateTime(row["Data"]).ToString("dd-MM-yyyy HH:mm:ss") + "  " +
				Convert.ToString(row["ProgName"]) + "  " + Convert.ToString(row["Janela"]);
		}

		/// <summary>
		/// The server of a logged URL, the key a rating of the whole server is stored under:
		/// "http://www.a.com/b/c.htm?x" gives "www.a.com".
		/// </summary>
		public static string ExtractServer(string url)
		{
			string path = StripURL(url);
			int slash = path.IndexOf('/');
			return slash < 0 ? path : path.Substring(0, slash);
		}

		/// <summary>
		/// The folder of a logged URL, the key a rating of that folder is stored under:
		/// "http://www.a.com/b/c.htm?x" gives "www.a.com/b", "www.a.com/b/" gives "www.a.com/b"
		/// and "www.a.com" gives "www.a.com".
		/// </summary>
		public static string ExtractDirectory(string url)
		{
			string path = StripURL(url);
			int slash = path.LastIndexOf('/');
			return slash < 0 ? path : path.Substring(0, slash);
		}

		/// <summary>
		/// The URL without its scheme ("http://"), query and fragment, as the rules keep them.
		/// </summary>
		private static string StripURL(string url)
		{
			int i = url.IndexOf("://");
			if (i >= 0)
				url = url.Substring(i + 3);
			i = url.IndexOfAny(new char[] { '?', '#' });
			if (i >= 0)
				url = url.Substring(0, i);
			return url;
		}
	}
}
