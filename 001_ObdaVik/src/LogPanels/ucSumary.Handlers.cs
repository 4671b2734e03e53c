/*
 * Builds a per-user activity summary: counts of logged programs, web pages, images and
 * conversations since a start date, plus how much disk space the log data uses. The interval combo
 * box picks the start date through GetSumaryFilterDate. ActualizaSumario then queries each log
 * table and writes the counts into localized label formats. Each count link and "view" button
 * opens the matching log panel, held by the main form, with preset filter flags. Every event
 * handler sends any exception to frmSupport.SendException, so a failure is reported instead of
 * leaving the handler.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using ObdaVik.Base;
using ObdaVik.Common;
using ObdaVik.DataAccess;

#endregion

namespace ObdaVik.LogPanels
{
    public partial class ucSumary : UserControl
    {
        #region Auxiliar methods

        /// <summary>
        /// Turns an interval index into a start date. It returns object so that index 0 can return
        /// null, which callers replace with nmValues.Instance.LastDate. Other results are boxed
        /// DateTime values at midnight.
        /// </summary>
        private static object GetSumaryFilterDate(int pIntervalo)
        {
            // Index 0 has no date of its own; callers fall back to the stored last date.
            if (pIntervalo == 0) return null;
            DateTime firstDayOfWeek;
            DateTime firstDayOfMonth;
            DateTime firstDayOfLastWeek;
            if (pIntervalo == 1)
            {
                // DayOfWeek counts from Sunday = 0, so subtracting it lands on the latest Sunday.
                // For example, on a Wednesday (3) it goes back 3 days. The time of day is dropped
                // on the next line.
                firstDayOfWeek = DateTime.Now.AddDays(-(int) DateTime.Now.DayOfWeek);
                return new DateTime(firstDayOfWeek.Year, firstDayOfWeek.Month, firstDayOfWeek.Day);
            }

            if (pIntervalo == 2)
            {
                // Same as index 1 but 7 days earlier. On a Wednesday that is 3 + 7 = 10 days back,
                // the Sunday of the previous week.
                firstDayOfLastWeek = DateTime.Now.AddDays(-((int) DateTime.Now.DayOfWeek + 7));
                return new DateTime(firstDayOfLastWeek.Year, firstDayOfLastWeek.Month, firstDayOfLastWeek.Day);
            }

            if (pIntervalo == 3)
            {
                // Keeps the current year and month and sets the day to 1.
                firstDayOfMonth = DateTime.Now;
                return new DateTime(firstDayOfMonth.Year, firstDayOfMonth.Month, 1);
            }

            // Any index above 3 gives DateTime.MinValue, so the count filter has no effective
            // lower bound.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Fills every summary label for the current user, then the size labels, then stores the
        /// combo text on the main form. It reads frmMain.CurrentUser at call time, so it must run
        /// again after the user changes.
        /// </summary>
        private void ActualizaSumario(int pIntervalo)
        {
            tUser User = frmMain.CurrentUser;

            // The label texts are format strings from the resource set. Each one takes the count
            // as {0}, and the size formats also take a limit as {1}.
            var rm = new ResourceManager("ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly());
            int iCount;

            // With no user, every count label shows 0 and lblSumarioDe is left unchanged. The file
            // size section below still runs.
            if (User == null)
            {
                iCount = 0;
                lblProgramas1.Text = string.Format(rm.GetString("ucSumary_lblProgramasFun_Text"), iCount);
				lblProgramas2.Text = string.Format(rm.GetString("ucSumary_lblProgramasDangerous_Text"), iCount);
                lblProgramas3.Text = string.Format(rm.GetString("ucSumary_lblProgramasUnknown_Text"), iCount);
                lblProgramas4.Text = string.Format(rm.GetString("ucSumary_lblProgramasBlocked_Text"), iCount);

                lblURLs1.Text = string.Format(rm.GetString("ucSumary_lblURLsFun_Text"), iCount);
                lblURLs2.Text = string.Format(rm.GetString("ucSumary_lblURLsDangerous_Text"), iCount);
                lblURLs3.Text = string.Format(rm.GetString("ucSumary_lblURLsUnknown_Text"), iCount);
                lblURLs4.Text = string.Format(rm.GetString("ucSumary_lblURLsBlocked_Text"), iCount);

                lblImagens1.Text = string.Format(rm.GetString("ucSumary_lblImgsSchool_Text"), iCount);
                lblImagens2.Text = string.Format(rm.GetString("ucSumary_lblImgsFun_Text"), iCount);
				lblImagens3.Text = string.Format(rm.GetString("ucSumary_lblImgsDangerous_Text"), iCount);
                lblImagens4.Text = string.Format(rm.GetString("ucSumary_lblImgsUnknown_Text"), iCount);

                lblMSN1.Text = string.Format(rm.GetString("ucSumary_lblMSNSafe_Text"), iCount);
                lblMSN2.Text = string.Format(rm.GetString("ucSumary_lblMSNRisk_Text"), iCount);
                lblMSN3.Text = string.Format(rm.GetString("ucSumary_lblMSNUnknown_Text"), iCount);
            }
            else
            {
                object objDate = GetSumaryFilterDate(pIntervalo);
                // Only index 0 yields null; a MinValue result is passed through as a date.
                if (objDate == null)
                {
                    objDate = nmValues.Instance.LastDate;
                }

                lblSumarioDe.Text = rm.GetString("ucSummary_lblSumarioDe_Text") + User.Nome;
                iCount = 0;
               
                #region Programas
				// The filter is a condition string handed to GetCountForSumary. Each of the first
				// two labels counts a code together with that code plus 100.
				iCount = DB.Instance.tLogProgramaData.GetCountForSumary((DateTime) objDate, User.idUser,
				                                                        "(Classificacao = 2 OR Classificacao = 102)");
                lblProgramas1.Text = string.Format(rm.GetString("ucSumary_lblProgramasFun_Text"), iCount);

				iCount = DB.Instance.tLogProgramaData.GetCountForSumary((DateTime) objDate, User.idUser,
				                                                        "(Classificacao = 3 OR Classificacao = 103)");
                lblProgramas2.Text = string.Format(rm.GetString("ucSumary_lblProgramasDangerous_Text"), iCount);

                iCount = DB.Instance.tLogProgramaData.GetCountForSumary((DateTime)objDate, User.idUser, "Classificacao = 0");
                lblProgramas3.Text = string.Format(rm.GetString("ucSumary_lblProgramasUnknown_Text"), iCount);

                // Codes above 100 are counted here as well, so a row coded 102 or 103 also appears
                // in label 1 or 2.
                iCount = DB.Instance.tLogProgramaData.GetCountForSumary((DateTime)objDate, User.idUser, "Classificacao > 100");
                lblProgramas4.Text = string.Format(rm.GetString("ucSumary_lblProgramasBlocked_Text"), iCount);

                #endregion

                #region URLs
				iCount = DB.Instance.tLogURLData.GetCountForSumary((DateTime) objDate, User.idUser,
				                                                   "(Classificacao = 2 OR Classificacao = 102)");
                lblURLs1.Text = string.Format(rm.GetString("ucSumary_lblURLsFun_Text"), iCount);

				iCount = DB.Instance.tLogURLData.GetCountForSumary((DateTime) objDate, User.idUser,
				                                                   "(Classificacao = 3 OR Classificacao = 103)");
                lblURLs2.Text = string.Format(rm.GetString("ucSumary_lblURLsDangerous_Text"), iCount);

                iCount = DB.Instance.tLogURLData.GetCountForSumary((DateTime)objDate, User.idUser, "Classificacao = 0");
                lblURLs3.Text = string.Format(rm.GetString("ucSumary_lblURLsUnknown_Text"), iCount);

                iCount = DB.Instance.tLogURLData.GetCountForSumary((DateTime)objDate, User.idUser, "Classificacao > 100");
                lblURLs4.Text = string.Format(rm.GetString("ucSumary_lblURLsBlocked_Text"), iCount);

                #endregion

                #region Images
                // Images use code 1 for their first label instead of a code above 100.
                iCount = DB.Instance.tImagemData.GetCountForSumary((DateTime)objDate, User.idUser, "Classificacao = 1");
                lblImagens1.Text = string.Format(rm.GetString("ucSumary_lblImgsSchool_Text"), iCount);

                iCount = DB.Instance.tImagemData.GetCountForSumary((DateTime)objDate, User.idUser, "(Classificacao = 2 OR Classificacao = 102)");
                lblImagens2.Text = string.Format(rm.GetString("ucSumary_lblImgsFun_Text"), iCount);

                iCount = DB.Instance.tImagemData.GetCountForSumary((DateTime)objDate, User.idUser, "(Classificacao = 3 OR Classificacao = 103)");
                lblImagens3.Text = string.Format(rm.GetString("ucSumary_lblImgsDangerous_Text"), iCount);

				iCount = DB.Instance.tImagemData.GetCountForSumary((DateTime) objDate, User.idUser, "Classificacao = 0");
                lblImagens4.Text = string.Format(rm.GetString("ucSumary_lblImgsUnknown_Text"), iCount);

                #endregion

                #region MSNs
				// The conversation table takes an integer code rather than a condition string.
				iCount = DB.Instance.tConversaData.GetCountForSumary((DateTime) objDate, User.idUser, 1);
                lblMSN1.Text = string.Format(rm.GetString("ucSumary_lblMSNSafe_Text"), iCount);

				iCount = DB.Instance.tConversaData.GetCountForSumary((DateTime) objDate, User.idUser, 2);
                lblMSN2.Text = string.Format(rm.GetString("ucSumary_lblMSNRisk_Text"), iCount);

				iCount = DB.Instance.tConversaData.GetCountForSumary((DateTime) objDate, User.idUser, 0);
                lblMSN3.Text = string.Format(rm.GetString("ucSumary_lblMSNUnknown_Text"), iCount);

                #endregion
            }

            #region Files size
            // Dividing by 1024 twice turns the reported size into megabytes. For example,
            // 5,242,880 gives 5.
            float fImgsSize = DB.Instance.tImagemData.GetLogSize() / 1024f / 1024f;
            float fMSNsSize = DB.Instance.tConversaData.GetLogSize() / 1024f / 1024f;

            var fi = new FileInfo(nmValues.Instance.cnDataFilePath);
            // The log size is whatever remains of the data file after removing the image and
            // conversation sizes. A 30 MB file with 10 MB of images and 5 MB of conversations
            // shows 15.
            float fLogSize = fi.Length / 1024f / 1024f - fImgsSize - fMSNsSize;

            // The measured size is shown next to the configured limit from nmValues.
            lblLogSize.Text = string.Format(rm.GetString("ucSummary_lblLogSize_Text"), fLogSize,
                                            nmValues.Instance.cnLogFileMaxSize);
            lblImgsSize.Text = string.Format(rm.GetString("ucSummary_lblImgsSize_Text"), fImgsSize,
                                             nmValues.Instance.cnMaxImgFiles);
            lblMSNsSize.Text = string.Format(rm.GetString("ucSummary_lblMSNsSize_Text"), fMSNsSize,
                                             nmValues.Instance.cnMaxMSNFiles);
            #endregion

            // The main form keeps the interval text so it can show which period the summary
            // covers.
            frmMain.Instance.IntervalString = cmbIntervalo.Text;
        }

        /// <summary>
        /// Sets all five filter flags on the application log panel that the main form owns, then
        /// shows that panel. Flags left false are cleared, so earlier filter choices do not carry
        /// over.
        /// </summary>
        private static void OpenAppLogWithFilter(bool bVerdes, bool bAmarelos, bool bVermelhos, bool bDesconhecidos,
                                                 bool bBloqueados)
        {
            ucLogApps LP = frmMain.Instance.LogApps;
            LP.FilterGreen = bVerdes;
            LP.FilterYellow = bAmarelos;
            LP.FilterRed = bVermelhos;
            LP.FilterBlue = bDesconhecidos;
            LP.FilterBloqued = bBloqueados;

            frmMain.Instance.ShowLog(LP);
        }

        #region Panel1
        private void lblProgramas1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // Label 1 opens the log with only the yellow flag set; labels 2 to 4 set red, blue
                // and blocked in turn.
                OpenAppLogWithFilter(false, true, false, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblProgramas2_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenAppLogWithFilter(false, false, true, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblProgramas3_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenAppLogWithFilter(false, false, false, true, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblProgramas4_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenAppLogWithFilter(false, false, false, false, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void aibViewLogProgramas_Click(object sender, EventArgs e)
        {
            try
            {
                // With every flag false the log opens without a colour filter.
                OpenAppLogWithFilter(false, false, false, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        #endregion

        #region Panel2

        /// <summary>
        /// Sets the web page panel filters, including FilterShowAll. Only the four count links pass
        /// true for it; the view button passes false.
        /// </summary>
        private static void OpenWebPageLogWithFilter(bool bVermelhos, bool bDesconhecidos, bool bBloqueados,
                                                     bool bShowAll)
        {
            ucLogWebPages LP = frmMain.Instance.LogWebPages;
            LP.FilterRed = bVermelhos;
            LP.FilterBlue = bDesconhecidos;
            LP.FilterBloqued = bBloqueados;
            LP.FilterShowAll = bShowAll;
            frmMain.Instance.ShowLog(LP);
        }

        private void lblURLs1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // Label 1 sets no colour flag, only FilterShowAll.
                OpenWebPageLogWithFilter(false, false, false, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblURLs2_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenWebPageLogWithFilter(true, false, false, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblURLs3_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenWebPageLogWithFilter(false, true, false, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblURLs4_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenWebPageLogWithFilter(false, false, true, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void aibViewLogURLs_Click(object sender, EventArgs e)
        {
            try
            {
                // Every flag false, including FilterShowAll.
                OpenWebPageLogWithFilter(false, false, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }
        #endregion

        #region Panel4

        /// <summary>
        /// The conversation panel has only three filters, one for each conversation label; all
        /// false shows every entry.
        /// </summary>
        private static void OpenMessengerLogWithFilter(bool bVerdes, bool bAmarelos, bool bDesconhecidos)
        {
            ucLogMessenger LP = frmMain.Instance.LogMessenger;
            LP.FilterGreen = bVerdes;
            LP.FilterYellow = bAmarelos;
            LP.FilterBlue = bDesconhecidos;
            frmMain.Instance.ShowLog(LP);
        }

        private void lblMSN1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenMessengerLogWithFilter(true, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblMSN2_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenMessengerLogWithFilter(false, true, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblMSN3_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenMessengerLogWithFilter(false, false, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void aibViewMSN_Click(object sender, EventArgs e)
        {
            try
            {
                OpenMessengerLogWithFilter(false, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }
        #endregion

        #region Panel3
        /// <summary>
        /// Sets four colour flags on the image log panel. Labels 1 to 4 each set one flag in order,
        /// and the view button clears them all.
        /// </summary>
        private static void OpenImageLogWithFilter(bool bVerdes, bool bAmarelos, bool bVermelhos, bool bDesconhecidos)
        {
            ucLogImages LP = frmMain.Instance.LogImages;
            LP.FilterGreen = bVerdes;
            LP.FilterYellow = bAmarelos;
            LP.FilterRed = bVermelhos;
            LP.FilterBlue = bDesconhecidos;
            frmMain.Instance.ShowLog(LP);
        }

        private void lblImagens1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenImageLogWithFilter(true, false, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblImagens2_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenImageLogWithFilter(false, true, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblImagens3_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenImageLogWithFilter(false, false, true, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void lblImagens4_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                OpenImageLogWithFilter(false, false, false, true);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void aibViewImagens_Click(object sender, EventArgs e)
        {
            try
            {
                OpenImageLogWithFilter(false, false, false, false);
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Gives other code the same start date that the summary uses. It falls back to
        /// nmValues.Instance.LastDate when the combo box is missing, has no selection, or is on
        /// index 0.
        /// </summary>
        public DateTime DateFrom
        {
            get
            {
                if (cmbIntervalo == null || cmbIntervalo.SelectedIndex == -1)
                    return nmValues.Instance.LastDate;
                object objDate = GetSumaryFilterDate(cmbIntervalo.SelectedIndex);
                // The boxed DateTime is unboxed by Convert.ToDateTime; a MinValue result from an
                // unknown index passes through unchanged.
                return objDate == null ? nmValues.Instance.LastDate : Convert.ToDateTime(objDate);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Each change of interval reruns all the database counts.
        /// </summary>
        private void cmbIntervalo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshData();
            }
            catch (Exception ex)
            {
                frmSupport.SendException(ex);
            }
        }

        private void ucSumary_Load(object sender, EventArgs e)
        {
            // Changing the index from -1 to 0 raises SelectedIndexChanged, so the first summary is
            // drawn through that handler.
            cmbIntervalo.SelectedIndex = 0;
        }

        public void RefreshData()
        {
            // Called directly, this has no try/catch, so exceptions reach the caller. If nothing
            // is selected, index -1 falls through GetSumaryFilterDate to DateTime.MinValue.
            ActualizaSumario(cmbIntervalo.SelectedIndex);
        }
        #endregion
    }
}
