/*
 * Copies a loaded HTML document's text by selecting it all and copying it through the system
 * clipboard. Also opens URLs through the shell, reporting failures in a message box and the log.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Reflection;
using System.Windows.Forms;

namespace RalbeTec.ILLiad.Client.Utility
{
	public static class BrowserUtility
	{
		#region Fields

		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		#endregion

		#region Methods
		#region Public methods

		public static string RetrieveBrowserContents(System.Windows.Forms.HtmlDocument document)
		{
			int tryCount = 0;
			string result = string.Empty;

			// Tries up to ten times until the clipboard yields text. If every try fails, an empty
			// string is returned. Existing clipboard contents are replaced.
			while (tryCount < 10 && result == string.Empty)
			{
				tryCount++;
				try
				{
					document.ExecCommand("SelectAll", true, null);
					document.ExecCommand("Copy", false, result);
					result = Clipboard.GetText();
				}
				catch (Exception ex)
				{
					log.ErrorFormat("Failure getting text From Clipboard. Try # {0}", tryCount);
					log.Error(ex);
				}
			}

			if (result == string.Empty)
			{
				log.Error("Unable to retrieve text from clipboard");
			}

			// Runs whether or not the copy worked, to clear the selection that SelectAll made.
			document.ExecCommand("Unselect", false, result);

			return result;
		}


		public static void OpenUrl(string url)
		{
			try
			{
				// The URL is handed to the shell, which opens it with the default handler for its
				// scheme.
				Process.Start(url);
			}
			catch (Exception ex)
			{
				// The message box blocks the calling thread until the user dismisses it; logging
				// happens afterwards.
				XtraMessageBox.Show(string.Format("ILLiad could not open the URL ({0}).\n\n{1}", url, ex.Message), "Error Opening Web Page");

				log.ErrorFormat(string.Format("ILLiad could not open the URL ({0}).\n\n{1}", url, ex.Message));
				if (log.IsDebugEnabled)
				{
					log.Error(ex);
				}
			}
		}
		#endregion
		#endregion
	}
}
