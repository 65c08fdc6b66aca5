/*
 * Shows an account-ledger Crystal report in a viewer and can e-mail it as a PDF. The caller sets
 * the write-only properties before the form loads. crvAcctLedger_Load then loads the .rpt file
 * into the shared ReportDoc, binds a copy of the ledger table and fills the report parameters. The
 * Email button exports that same ReportDoc to a PDF through CreatingPDFFromCrysl, builds the
 * subject and body from a tblMailData template, sends the mail through SendMail with SMTP settings
 * read from tblCompany, and logs the send in tblSentMails. The status link shows the last stored
 * exception, and the details button shows the logged send history.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using System.Net.Mail;
using System.Net;


namespace CASE.crv
{
    public partial class crvAcctLedger : Form
    {
        /// <summary>
        /// Ledger rows from the caller. Load sets TableName on this table without a null check, so
        /// it must be assigned before the form is shown.
        /// </summary>
        private DataTable dtAcctLedger;
        /// <summary>
        /// Both dates feed the report parameters, the mail placeholders and the PDF file name.
        /// </summary>
        private DateTime mdtimeFromDate;
        private DateTime mdtimeToDate;
        private string msAcctName;
        /// <summary>
        /// Used as the window title, a report parameter, the {RepName} placeholder, part of the PDF
        /// file name, and the ReportName key for both the log insert and the history query.
        /// </summary>
        private string msReportName;
        private string msDataTableName;
        private string msDataSetName;
        /// <summary>
        /// Optional. When it is empty, the log stores null and the history is not filtered by
        /// account.
        /// </summary>
        private string msAcctID;
        /// <summary>
        /// Selects the tblMailData template row. A null value is queried as an empty string.
        /// </summary>
        private string msReportNameForMailing;

        /// <summary>
        /// Holds the last export or send failure for llblStatus_Click. Both catch blocks set it
        /// together with the "Error" status text.
        /// </summary>
        Exception EmailException = null;
        /// <summary>
        /// Default report path under the startup folder. DataPath replaces it only if it is set
        /// before Load runs.
        /// </summary>
        private string msDAtaPath = Application.StartupPath + "\\Data\\rpts\\crAcctLedger.rpt";
        /// <summary>
        /// The viewer and the PDF export share this one document, and Dispose closes and disposes
        /// it.
        /// </summary>
        ReportDocument ReportDoc = new ReportDocument();
        /// <summary>
        /// Written by CreatingPDFFromCrysl and read by btnEmail_Click only after that export
        /// returns true.
        /// </summary>
        string msPDFFilePath = "";

        public crvAcctLedger()
        {
            InitializeComponent();
        }

        private void crvAcctLedger_Load(object sender, EventArgs e)
        {
            // The e-mail controls are shown only in the Advance application type.
            if (TELRIBEX.RegAppType == TELRIBEX.ApplicationType.Advance)
            {
                grpbxEmail.Visible = true;
            }
            else
            {
                grpbxEmail.Visible = false;
            }

            crystalReportViewer1.Left = 2;
            crystalReportViewer1.Top = 2;
            crystalReportViewer1.Height = this.Height - 50;
            crystalReportViewer1.Width = this.Width - 50;
            crystalReportViewer1.DisplayGroupTree = false;
            this.Text = msReportName;


            // The report must be loaded before SetDataSource and SetParameterValue, because both
            // act on the loaded report.
            ReportDoc.Load(msDAtaPath);

            // The name is set on the caller's table before copying, so the copy added to ds1 keeps
            // it. It has to match the table name the report expects.
            dtAcctLedger.TableName = msDataTableName;

            System.Data.DataSet ds1 = new System.Data.DataSet(msDataSetName);
            System.Data.DataTable dt1;
            Exception ex;
            // A copy is added because a DataTable can belong to only one DataSet. If the copy or
            // Add fails, the error is swallowed and the report is bound to whatever ds1 holds.
            try
            {
                dt1 = dtAcctLedger.Copy();
                ds1.Tables.Add(dt1);
            }
            catch (Exception exe)
            {
                ex = exe;
            }

            ReportDoc.SetDataSource(ds1);

            // The parameter names must exist in the .rpt file. If one call throws, the calls after
            // it are skipped, but the viewer is still given the report.
            try
            {
                ReportDoc.SetParameterValue("prmCompName", TELRIBEX.mvpCompName);
                // Dates are passed as text in dd/MM/yyyy form, not as date values.
                ReportDoc.SetParameterValue("prmFromDate", mdtimeFromDate.ToString("dd/MM/yyyy"));
                ReportDoc.SetParameterValue("prmToDate", mdtimeToDate.ToString("dd/MM/yyyy"));
                ReportDoc.SetParameterValue("prmAcctName", msAcctName);
                ReportDoc.SetParameterValue("prmReportName", msReportName);
                crystalReportViewer1.ReportSource = ReportDoc;
            }
            catch (Exception exs)
            {
                ex = exs;
                crystalReportViewer1.ReportSource = ReportDoc;
            }
        }
        public DataTable tblAcctLedger
        {
            set
            {
                dtAcctLedger = value;
            }
        }

        public string DataPath
        {
            set
            {
                msDAtaPath = value;
            }
        }

        public string AccountName
        {
            set
            {
                msAcctName = value;
            }
        }

        public string AccountID
        {
            set
            {
                msAcctID = value;
            }
        }

        public DateTime FromDate
        {
            set
            {
                mdtimeFromDate = value;
            }
        }

        public DateTime ToDate
        {
            set
            {
                mdtimeToDate = value;
            }
        }

        public string ReportName
        {
            set
            {
                msReportName = value;
            }
        }

        public string ReportNameForMailing
        {
            set
            {
                msReportNameForMailing = value;
            }
        }

        public string DataSetName
        {
            set
            {
                msDataSetName = value;
            }
        }
        public string DataTableName
        {
            set
            {
                msDataTableName = value;
            }
        }

        /// <summary>
        /// The button is disabled and the wait panel is shown during the synchronous send. Both are
        /// restored after the try/catch, whether the send succeeds or fails.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            btnEmail.Enabled = false;
            panelWait.Visible = true;
            try
            {

                // Short-circuit evaluation means no PDF is exported when the address box is empty.
                // An export failure shows its own message, and the mail step is skipped.
                if (!string.IsNullOrEmpty(tbxEmailList.Text) && CreatingPDFFromCrysl())
                {

                    string sSubject = "", sBody = "", sIsHTML = "no";

                    DataTable dtTemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * from tblMailData where ReportName = '" + (msReportNameForMailing ?? "").Replace("'", "''") + "'", "", "tblMailData", "", TELRIBEX.ConnStrLOC, "", "", "");
                    // Without a template row, the subject and body stay empty and the mail is sent
                    // as plain text.
                    if (dtTemp.Rows.Count > 0)
                    {
                        sBody = dtTemp.Rows[0]["Body"].ToString();
                        sSubject = dtTemp.Rows[0]["Subject"].ToString();
                        sIsHTML = dtTemp.Rows[0]["IsHTML"].ToString();

                        // Only these three placeholders are replaced, in both the body and the
                        // subject. Any other braces stay as written.
                        sBody = sBody.Replace("{FromDate}", mdtimeFromDate.ToString("dd/MM/yyyy"));
                        sBody = sBody.Replace("{ToDate}", mdtimeToDate.ToString("dd/MM/yyyy"));
                        sBody = sBody.Replace("{RepName}", msReportName);

                        sSubject = sSubject.Replace("{FromDate}", mdtimeFromDate.ToString("dd/MM/yyyy"));
                        sSubject = sSubject.Replace("{ToDate}", mdtimeToDate.ToString("dd/MM/yyyy"));
                        sSubject = sSubject.Replace("{RepName}", msReportName);
                    }

                    // Only "yes", in any letter case, makes the body HTML.
                    SendMail(tbxEmailList.Text, sSubject, sBody, ((sIsHTML.ToLower().Equals("yes")) ? true : false), msPDFFilePath);
                    btnEmail.Enabled = false;
                    llblStatus.Text = "Sent";
                }
            }
            catch (Exception ex)
            {
                llblStatus.Text = "Error";
                EmailException = ex;
                MessageBox.Show(ex.Message);
            }
            btnEmail.Enabled = true;
            panelWait.Visible = false;
        }
        /// <summary>
        /// Reads the first tblCompany row through the master connection. If there is no table or no
        /// row, it returns without sending and without throwing.
        /// </summary>
        public void SendMail(string recipient, string subject, string body, bool IsHTML, string attachmentFilename)
        {
            DataTable dtMailDet = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select CommSenderMailID,CommSMTP,CommMailUN,CommMailPassword,CommBCCMailID FROM tblCompany", "", "tblCompany", "CompName", TELRIBEX.MasterConnStrLOC, "CompName", "", "");
            if (dtMailDet != null)
            {
                if (dtMailDet.Rows.Count > 0)
                {
                    // Each field is decrypted with Security.Decrypt, and the text "Bad Data." is
                    // removed from the result.
                    string sFrom = Security.Decrypt(dtMailDet.Rows[0]["CommSenderMailID"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string sHost = Security.Decrypt(dtMailDet.Rows[0]["CommSMTP"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string sUsername = Security.Decrypt(dtMailDet.Rows[0]["CommMailUN"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string spassword = Security.Decrypt(dtMailDet.Rows[0]["CommMailPassword"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");
                    string sBCCMailID = Security.Decrypt(dtMailDet.Rows[0]["CommBCCMailID"].ToString(), "YOUR_ENC_KEY").Replace("Bad Data.", "");

                    // Line breaks are stripped from the sender and BCC values before they are
                    // parsed as addresses.
                    sFrom = sFrom.Replace("\r", "");
                    sFrom = sFrom.Replace("\n", "");
                    sBCCMailID = sBCCMailID.Replace("\r", "");
                    sBCCMailID = sBCCMailID.Replace("\n", "");

                    using SmtpClient client = new SmtpClient();
                    using MailMessage message = new MailMessage();
                    NetworkCredential cred = new NetworkCredential(sUsername, spassword);
                    MailAddress address = new MailAddress(sFrom);

                    // SSL is switched on only when the user name contains "@gmail.com". In every
                    // other case the client default is kept.
                    if (sUsername.ToLower().Contains("@gmail.com"))
                    {
                        client.EnableSsl = true;
                    }
                    client.Host = sHost;
                    client.UseDefaultCredentials = false;
                    client.Credentials = cred;
                    // The timeout is in milliseconds, so 300000 is five minutes.
                    client.Timeout = 300000;
                    message.From = address;
                    message.Subject = subject;
                    message.IsBodyHtml = IsHTML;
                    message.Body = body;
                    // The address box text is added as-is. MailAddressCollection.Add also accepts
                    // several addresses separated by commas.
                    message.To.Add(recipient);
                    if (sBCCMailID != "")
                    {
                        message.Bcc.Add(sBCCMailID);
                    }

                    // create attachment
                    if (attachmentFilename != null)
                    {
                        // The attachment keeps the file open. Sending inside the using block
                        // releases the file only after the send has completed.
                        using (var attachment = new Attachment(attachmentFilename))
                        {
                            message.Attachments.Add(attachment);
                            client.Send(message);
                        }
                    }
                    else
                    {
                        client.Send(message);
                    }

                    // This log row is written only after Send returns, because a send exception
                    // propagates to btnEmail_Click first. SendDate uses the yyyyMMdd HH:mm:ss
                    // format, and quotes in every value are doubled.
                    string sqlExe = "Insert into tblSentMails (AccountID, SentEmailID, SendDate, ReportName) Values ";
                    sqlExe += "(" + ((string.IsNullOrEmpty(msAcctID)) ? " null " : "'" + msAcctID.Replace("'", "''") + "'") + ",'" + tbxEmailList.Text.Replace("'", "''") + "','"
                        + DateTime.Now.ToString("yyyyMMdd HH:mm:ss") + "','" + (msReportName ?? "").Replace("'", "''") + "')";
                    string resultMsg = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sqlExe, TELRIBEX.ConnStrLOC);
                }
            }
        }

        /// <summary>
        /// Exports ReportDoc to DATAPATH\Export as "&lt;report name&gt; dd-MM-yyyy-dd-MM-yyyy.PDF"
        /// and creates the folder if needed. Returns false after reporting any failure. The file
        /// name uses hyphens because slashes are not valid in file names.
        /// </summary>
        private bool CreatingPDFFromCrysl()
        {
            bool createFileResult = false;
            try
            {
                if (!System.IO.Directory.Exists(TELRIBEX.DATAPATH + "\\Export"))
                {
                    System.IO.Directory.CreateDirectory(TELRIBEX.DATAPATH + "\\Export");
                }

                CrystalDecisions.Shared.ExportOptions CrExportOptions;
                CrystalDecisions.Shared.DiskFileDestinationOptions CrDiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                CrystalDecisions.Shared.PdfRtfWordFormatOptions CrFormatTypeOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

                msPDFFilePath = TELRIBEX.DATAPATH + "\\Export\\"+ msReportName + " " + mdtimeFromDate.ToString("dd-MM-yyyy") + "-" + mdtimeToDate.ToString("dd-MM-yyyy") + ".PDF";
                CrDiskFileDestinationOptions.DiskFileName = msPDFFilePath;
                // ExportOptions belongs to ReportDoc, so these settings apply to the
                // ReportDoc.Export call below.
                CrExportOptions = ReportDoc.ExportOptions;
                {
                    CrExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
                    CrExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                    CrExportOptions.DestinationOptions = CrDiskFileDestinationOptions;
                    CrExportOptions.FormatOptions = CrFormatTypeOptions;
                }
                ReportDoc.Export();
                createFileResult = true;


            }
            catch (Exception ex)
            {
                llblStatus.Text = "Error";
                EmailException = ex;
                MessageBox.Show(ex.Message);
                createFileResult = false;
            }
            return createFileResult;
        }

        private void llblStatus_Click(object sender, EventArgs e)
        {
            // The text is set only to "Sent" or "Error", so any other text, such as the empty
            // initial label, does nothing.
            if (llblStatus.Text.Contains("Sent"))
            {
                MessageBox.Show("Mail Sent Successfully");
            }
            else if (llblStatus.Text.Contains("Error"))
            {
                // The "dev" user group sees the full exception with its stack trace, while other
                // groups see only the message.
                MessageBox.Show((TELRIBEX.LOCAL_USER_GROUP.ToLower().Equals("dev")) ? EmailException.ToString() : EmailException.Message);
            }
        }

        private void btnSentMailDet_Click(object sender, EventArgs e)
        {
            // Style 106 in CONVERT gives a "dd mon yyyy" date. The history is always filtered by
            // report name, and by account only when an account ID is set.
            string sqlQuery = "Select SentEmailID,convert(Nvarchar,SendDate,106) as [Sent Date] from tblSentMails where ReportName = '" + (msReportName ?? "").Replace("'", "''") + "' ";
            if (!string.IsNullOrWhiteSpace(msAcctID))
            {
                sqlQuery += " and AccountID = '" + msAcctID.Replace("'", "''") + "'";
            }
            DataTable dtTemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlQuery, "", "tblSentMails", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dtTemp != null)
            {
                if (dtTemp.Rows.Count > 0)
                {
                    dgvSentMailDet.DataSource = dtTemp;
                    // The two widths, 300 + 165 = 465, equal the grid width, so both columns fit
                    // without scrolling.
                    dgvSentMailDet.Columns["SentEmailID"].Width = 300;
                    dgvSentMailDet.Columns["Sent Date"].Width = 165;
                    grpbxSentDet.Visible = true;
                }
                else
                {
                    MessageBox.Show("No Mails Sent Yet...");
                }
            }
        }
    }
}
