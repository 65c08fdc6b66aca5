/*
 * Builds a four-section tax summary, for sections 3.1, 3.2, 4 and 5 as labelled on the form, over
 * the date range picked on the form. On load, the two pickers are limited to the financial-year
 * bounds held in TELRIBEX. They are preset either to a stored report range or to the previous
 * month. Generate shows a loading dialog on a second thread, then runs the four Fill methods in
 * order on the UI thread. Each Fill method builds SQL over the voucher, item and account tables,
 * totals the result into a DataTable and binds it to its grid. SetGridLocationInPanel then sizes
 * each grid to its rows and stacks it below the previous one, so the Fill order decides the
 * layout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CASE.tools;
using System.Threading;
using System.Globalization;
namespace CASE.reports.gst
{
    public partial class GST3BDet : Form
    {
        public GST3BDet()
        {
            // Creates the controls and attaches GST3BDet_Load and btnGenerate_Click, so the
            // pickers get their ranges and values only when the Load event fires.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads and reads only TELRIBEX values, so those must be set
        /// before the form is shown.
        /// </summary>
        private void GST3BDet_Load(object sender, EventArgs e)
        {
            // Max is set before Min on each picker and both bound the financial year; any Value
            // assigned later outside this range makes the DateTimePicker throw
            // ArgumentOutOfRangeException.
            dtpFrom.MaxDate = TELRIBEX.mvpFYEDate;
            dtpFrom.MinDate = TELRIBEX.mvpFYSDate;

            dtpTo.MaxDate = TELRIBEX.mvpFYEDate;
            dtpTo.MinDate = TELRIBEX.mvpFYSDate;

            // Both stored report dates still at DateTime.MinValue means no earlier range exists,
            // so the previous month is used as the default.
            if (TELRIBEX.mvpRepToDate == DateTime.MinValue && TELRIBEX.mvpRepFromDate == DateTime.MinValue)
            {
                // The date is built from the year and month of DateTime.Now, so it is the 1st of
                // last month under any short date format; it is kept within the picker's MinDate.
                DateTime prevMonth = DateTime.Now.AddMonths(-1);
                DateTime fromDate = new DateTime(prevMonth.Year, prevMonth.Month, 1);
                // Clamped to MinDate only: early in a financial year the first of last month can
                // fall before the year start, and the picker then opens on the year's first day.
                dtpFrom.Value = fromDate < dtpFrom.MinDate ? dtpFrom.MinDate : fromDate;
                // Subtracting the day of the month from mvpCurrDate gives the last day of the
                // month before it: with Day = 15, going back 15 days lands on the final day of the
                // previous month, whatever its length. This uses mvpCurrDate, while the From
                // default uses DateTime.Now.
                DateTime toDate = TELRIBEX.mvpCurrDate.AddDays(TELRIBEX.mvpCurrDate.Day * -1);
                dtpTo.Value = toDate < dtpTo.MinDate ? dtpTo.MinDate : toDate;
            }
            else
            {
                // The stored range is reused as it is; both values must lie within the
                // financial-year bounds set above, or the assignment throws.
                dtpFrom.Value = TELRIBEX.mvpRepFromDate;
                dtpTo.Value = TELRIBEX.mvpRepToDate;
            }
        }
        /// <summary>
        /// Used only as the out target of decimal.TryParse in the Fill methods; the number actually
        /// added comes from the decimal.Parse of the same text that follows each successful
        /// TryParse.
        /// </summary>
        decimal ldout = 0;
        /// <summary>
        /// Each click rebuilds all four sections for the current picker range, with new DataTables
        /// and a rebind of every grid.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            Thread threadGenerate;
            tools.frmLoadingImage processing = new tools.frmLoadingImage();
            // The loading dialog runs modally on its own thread, so its message loop is not held
            // up by the queries that run on the UI thread below.
            threadGenerate = new Thread(delegate () { processing.ShowDialog(); });
            threadGenerate.Start();

            // The company name and GSTIN labels are filled from TELRIBEX before any query runs.
            lblCompName.Text = TELRIBEX.mvpCompName;
            lblGSTIN.Text = TELRIBEX.mvpCompGSTIN;
            try
            {
                // Order matters: each later Fill places its grid below the grid filled by the call
                // before it, using that grid's final Top and Height.
                FillGST31();
                FillGST32();
                FillGST4();
                FillGST5();
            }
            finally
            {
                // Runs even when a query or grid step throws, so the dialog thread is stopped and
                // joined before any exception leaves the handler; Join blocks until that thread
                // has ended.
                processing.StopThread();
                threadGenerate.Join();
                threadGenerate.Abort();
            }

            if (threadGenerate.IsAlive)
            {
            	MessageBox.Show("thread Is stil alive. ");
            }
        }

        /// <summary>
        /// Five queries, one for each row (a) to (e), each return one aggregate row; the rows are
        /// merged into one table bound to dgvReport31.
        /// </summary>
        private void FillGST31()
        {
            // An empty placeholder that is replaced by the first query's table when that call
            // returns non-null; later results are merged into whichever table it then holds.
            DataTable GstData = new DataTable();

            string Qry = " SELECT '(a) Outward taxable supplies (other than zero rated, nil rated and exempted)' as [Nature of Supplies], ";
            // SRE lines are subtracted and every other type, PRE included, is added: SAL amounts
            // of 1000 with an SRE of 200 give 800.
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.AMOUNT) else T.AMOUNT END) as [Taxable Amt], ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.CGSTAMOUNT) else T.CGSTAMOUNT END ) as cgst, ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.SGSTAMOUNT) else T.SGSTAMOUNT END ) as sgst, ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.IGSTAMOUNT) else T.IGSTAMOUNT END ) as igst, ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.CESSAMOUNT) else T.CESSAMOUNT END ) as cess  ";
            Qry += " FROM tblVouchT  AS T  ";
            Qry += " LEFT OUTER JOIN tblItems as I on I.ItemID = T.itemID  ";
            Qry += " WHERE I.Taxability = 'Taxable' and T.ItemType in ('Product','Services')  and TaxCat = 'GST'  and T.InvoiceType in ('SAL','SRE','PRE') and  ";
            // The end bound is the To date plus one day minus one second, so entries at any time
            // on the last day count: a To date of day 31 covers up to 23:59:59 of that day.
            Qry += " (T.CGSTRate+T.SGSTRate+T.IGSTRate) > 0 AND "+
                " T.InvoiceDate BETWEEN '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                "' and DateAdd(second,-1,DateAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) ";

            // A null result is treated as no data for this row, and GstData stays the empty
            // placeholder.
            DataTable dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);

            if (dtGST != null)
            {
                GstData = dtGST;
            }

            Qry = " SELECT '(b) Outward taxable supplies (zero rated)' as [Nature of Supplies], ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.AMOUNT) else T.AMOUNT END) as [Taxable Amt], ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.CGSTAMOUNT) else T.CGSTAMOUNT END ) as cgst, ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.SGSTAMOUNT) else T.SGSTAMOUNT END ) as sgst, ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.IGSTAMOUNT) else T.IGSTAMOUNT END ) as igst, ";
            Qry += " SUM(CASE WHEN T.InvoiceType = 'SRE' then (-1)* (T.CESSAMOUNT) else T.CESSAMOUNT END ) as cess  ";
            Qry += " FROM tblVouchT  AS T ";
            Qry += " LEFT OUTER JOIN tblItems as I on I.ItemID = T.itemID";
            // A combined rate of zero marks the zero-rated row (b). Row (a) uses > 0 with the same
            // other filters, so each taxable line counts in at most one of the two rows.
            Qry += " where I.Taxability = 'Taxable'  and T.ItemType in ('Product','Services')  and TaxCat = 'GST'  and T.InvoiceType in ('SAL','SRE','PRE') and (T.CGSTRate+T.SGSTRate+T.IGSTRate) = 0";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") + 
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) ";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);

            if (dtGST != null)
            {
                // Merge appends the incoming row and lines its values up by column name, because
                // both tables use the same aliases.
                GstData.Merge(dtGST);
            }

            // Rows (c), (d) and (e) have no Taxable Amt column and sum tax without the SRE sign
            // change. After Merge, their Taxable Amt cells are DBNull, and the loop below fills
            // them with zero.
            Qry = " Select '(c) Other outward supplies, (Nil rated, exempted)' as [Nature of Supplies],SUM(T.CGSTAMOUNT ) as cgst,SUM(T.SGSTAMOUNT ) as sgst,SUM(T.IGSTAMOUNT ) as igst,SUM(T.CESSAMOUNT ) as cess  from tblVouchT  as T ";
            Qry += " Left outer join tblItems as I on I.ItemID = T.itemID";
            // Only SAL lines count here, and the Taxability values compared must match the stored
            // text exactly as written, 'Nill Rated' included.
            Qry += " where I.Taxability in ('Nill Rated','Exempted')  and T.ItemType in ('Product','Services')  and TaxCat = 'GST'  and InvoiceType = 'SAL' ";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") + 
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) ";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);

            if (dtGST != null)
            {
                GstData.Merge(dtGST);
            }

            Qry = " Select '(d) Inward supplies (liable to reverse charge)' as [Nature of Supplies],SUM(T.CGSTAMOUNT) as cgst,SUM(T.SGSTAMOUNT ) as sgst,SUM(T.IGSTAMOUNT ) as igst,SUM(T.CESSAMOUNT ) as cess  from tblVouchT  as T ";
            Qry += " Left outer join tblItems as I on I.ItemID = T.itemID";
            // For row (d), the invoice type and reverse-charge flag are read from the master
            // tblVouchM, joined on InvID, instead of from the line.
            Qry += " Left Outer Join tblVouchM as M on M.InvID = T.InvID";
            Qry += " where I.Taxability =  'Taxable'  and T.ItemType in ('Product','Services')  and TaxCat = 'GST'  and M.InvoiceType = 'PUR' and M.ReverseCharges = 'Yes'";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") + 
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) ";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);

            if (dtGST != null)
            {
                GstData.Merge(dtGST);
            }

            Qry = " Select '(e) Non GST outward supplies' as [Nature of Supplies],SUM(T.CGSTAMOUNT) as cgst,SUM(T.SGSTAMOUNT) as sgst,SUM(T.IGSTAMOUNT) as igst,SUM(T.CESSAMOUNT ) as cess  from tblVouchT  as T ";
            Qry += " Left outer join tblItems as I on I.ItemID = T.itemID";
            // Items whose Taxability is 'Unspecified' make up row (e).
            Qry += " where I.Taxability = 'Unspecified'  and T.ItemType in ('Product','Services')  and TaxCat = 'GST'  and InvoiceType = 'SAL'";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) ";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);

            if (dtGST != null)
            {
                GstData.Merge(dtGST);
            }

            // Cleared so that the zero fill below can assign to these columns, whatever read-only
            // state the returned table carried.
            GstData.Columns["sgst"].ReadOnly = false;
            GstData.Columns["cgst"].ReadOnly = false;
            GstData.Columns["igst"].ReadOnly = false;
            GstData.Columns["cess"].ReadOnly = false;
            GstData.Columns["Taxable Amt"].ReadOnly = false;
            // SUM over no matching lines yields NULL, and DBNull gives empty text. Such cells, and
            // the Taxable Amt cells missing from rows (c) to (e), show 0.00 instead of blank.
            foreach (DataRow dr in GstData.Rows)
            {
                if (string.IsNullOrEmpty(dr["Taxable Amt"].ToString()))
                {
                    dr["Taxable Amt"] = "0.00";
                }
                if (string.IsNullOrEmpty(dr["sgst"].ToString()))
                {
                    dr["sgst"] = "0.00";
                }
                if (string.IsNullOrEmpty(dr["cgst"].ToString()))
                {
                    dr["cgst"] = "0.00";
                }
                if (string.IsNullOrEmpty(dr["igst"].ToString()))
                {
                    dr["igst"] = "0.00";
                }
                if (string.IsNullOrEmpty(dr["cess"].ToString()))
                {
                    dr["cess"] = "0.00";
                }
            }
            // The column names come from the SQL aliases, so renaming an alias breaks these
            // lookups.
            dgvReport31.DataSource = GstData;
            dgvReport31.Columns["Taxable Amt"].DefaultCellStyle.Format = "0.00\\";
            dgvReport31.Columns["Taxable Amt"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport31.Columns["sgst"].DefaultCellStyle.Format = "0.00\\";
            dgvReport31.Columns["sgst"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport31.Columns["cgst"].DefaultCellStyle.Format = "0.00\\";
            dgvReport31.Columns["cgst"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport31.Columns["igst"].DefaultCellStyle.Format = "0.00\\";
            dgvReport31.Columns["igst"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport31.Columns["cess"].DefaultCellStyle.Format = "0.00\\";
            dgvReport31.Columns["cess"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // A fixed width of 350 pixels, with wrapping turned on, for the long row labels.
            dgvReport31.Columns["Nature of Supplies"].Width = 350;
            dgvReport31.Columns["Nature of Supplies"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // A null Prev leaves this first grid at its designer Top; only its height and its
            // heading label are adjusted.
            SetGridLocationInPanel(dgvReport31, null, lblHead31);
        }

        /// <summary>
        /// Sales invoices in the range are sorted one by one into unregistered, composition and
        /// UIN-holder buckets. Each bucket is summed into one row that also lists its states.
        /// </summary>
        private void FillGST32() 
        {
            DataTable GstData = new DataTable();
            
            // All four columns are strings, so the totals are held as formatted text and not as
            // numbers.
            GstData.Columns.Add("Type", typeof(string));
            GstData.Columns.Add("Place of Supply(State/UT)", typeof(string));            
            GstData.Columns.Add("Total Taxable Value", typeof(string));
            GstData.Columns.Add("Amount of Integrated Tax", typeof(string));

            string Qry = " Select 'Supplies made to Unregistered Persons' as [Nature of Supplies],SUM(T.AMOUNT ) as [TaxableValue],SUM(T.IGSTAMOUNT ) as igst  from tblVouchT  as T ";
            Qry += " Left outer join tblAccounts as A on A.AcctID = T.PartyID";
            Qry += " Left outer join tblAccountDet as D on A.AcctID = D.AcctID";
            Qry += " where (Len(LTrim(Rtrim(GSTIN))) = 0 or  GSTIN = 'NO INPUT CREDIT' ) and T.ItemType in ('Product','Services')  and TaxCat = 'GST'  and InvoiceType = 'SAL'";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") + 
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "')) ";


            DataTable dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);

            // Dates converted with style 112 come back as yyyyMMdd text, which is the format the
            // ParseExact calls below expect.
            Qry = " Select  Convert(Nvarchar,M.InvoiceDate,112) as Invoicedate,D.GSTIN,D.GSTRegType,Convert(Nvarchar,D.GSTEfftDate,112) as GSTRegDate,";
            Qry += " D.UINNo,Convert(Nvarchar,D.UINEfftDate,112) as UINRegDate,T.InvoiceNo,d.State,M.AMOUNT ,(M.IGSTAMOUNT) as [MIntegratedTax]";
            Qry += " from tblVouchM as M ";
            Qry += " Left outer join tblAccountDet as D on M.PartyID = D.AcctID";
            Qry += " Left Outer Join tblVoucherMaster as VchM on Vchm.VoucherCode = M.InvoiceCode";
            Qry += " Left outer join tblVouchT as T on T.InvID = M.InvID";
            // Limits the join to lines with Sno '0'; without it, every line of an invoice would
            // repeat the master AMOUNT and IGSTAMOUNT in the sums below. Only invoices whose
            // voucher definition lists GST in VoucherTaxes are included.
            Qry += " where   M.InvoiceType = 'SAL' and Vchm.VoucherTaxes like '%GST%'  and T.Sno = '0' ";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "'))";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC);

            // When this call returns null, the table is neither bound nor placed and lblHead32
            // stays hidden, but FillGST4 still places its grid relative to dgvReport32.
            if (dtGST != null)
            {
                string Unregistertdplaces = "";
                decimal Unregistertdplaces_AMOUNT = 0;
                decimal Unregistertdplaces_IGSTAMT = 0;
                string ComPlaces = "";
                decimal ComPlaces_AMOUNT = 0;
                decimal ComPlaces_IGSTAMT = 0;
                string UINPlaces = "";
                decimal UINPlaces_AMOUNT = 0;
                decimal UINPlaces_IGSTAMT = 0;
                foreach (DataRow dr in dtGST.Rows)
                {
                    DateTime dt = DateTime.MinValue;
                    // An invoice date that is null or unreadable becomes MinValue, and a
                    // registration date that is null or unreadable becomes MaxValue. So the
                    // comparisons below are true whenever either date is missing, and the invoice
                    // goes to the unregistered bucket.
                    DateTime InvDt = DateTime.TryParseExact(dr["InvoiceDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? DateTime.ParseExact(dr["InvoiceDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MinValue;
                    DateTime GSTIN = DateTime.TryParseExact(dr["GSTRegDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? DateTime.ParseExact(dr["GSTRegDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MaxValue;
                    DateTime UIN = DateTime.TryParseExact(dr["UINRegDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ? DateTime.ParseExact(dr["UINRegDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) : DateTime.MaxValue;

                    // A blank GSTIN, or one containing 'no input' in any case, counts as not
                    // registered for GST; the UIN number then decides between unregistered and UIN
                    // holder.
                    if (string.IsNullOrEmpty(dr["GSTIN"].ToString().Trim()) || dr["GSTIN"].ToString().ToLower().Contains("no input"))
                    {
                        if (string.IsNullOrEmpty(dr["UINNo"].ToString().Trim()))
                        {
                            // A state is appended only if its name does not already appear
                            // anywhere in the list, compared without case, and every entry keeps a
                            // trailing comma: Goa, then goa, then Kerala gives "Goa,Kerala,".
                            Unregistertdplaces += Unregistertdplaces.ToLower().Contains(dr["State"].ToString().ToLower()) ? "" : dr["State"].ToString() + ",";
                            // Text that fails to parse, DBNull included, adds 0. The "Amount"
                            // lookup finds the AMOUNT column, because DataTable matches column
                            // names without case when there is no exact match.
                            Unregistertdplaces_IGSTAMT += decimal.TryParse(dr["MIntegratedTax"].ToString(), out ldout) ? decimal.Parse(dr["MIntegratedTax"].ToString()) : 0;
                            Unregistertdplaces_AMOUNT += decimal.TryParse(dr["Amount"].ToString(), out ldout) ? decimal.Parse(dr["Amount"].ToString()) : 0;
                        }
                        else
                        {
                            // Sales before the UIN effective date count as unregistered, and sales
                            // on or after it count as UIN holder.
                            if (InvDt < UIN)
                            {
                                Unregistertdplaces += Unregistertdplaces.ToLower().Contains(dr["State"].ToString().ToLower()) ? "" : dr["State"].ToString() + ",";
                                Unregistertdplaces_IGSTAMT += decimal.TryParse(dr["MIntegratedTax"].ToString(), out ldout) ? decimal.Parse(dr["MIntegratedTax"].ToString()) : 0;
                                Unregistertdplaces_AMOUNT += decimal.TryParse(dr["Amount"].ToString(), out ldout) ? decimal.Parse(dr["Amount"].ToString()) : 0;
                            }
                            else
                            {
                                UINPlaces += UINPlaces.ToLower().Contains(dr["State"].ToString().ToLower()) ? "" : dr["State"].ToString() + ",";
                                UINPlaces_IGSTAMT += decimal.TryParse(dr["MIntegratedTax"].ToString(), out ldout) ? decimal.Parse(dr["MIntegratedTax"].ToString()) : 0;
                                UINPlaces_AMOUNT += decimal.TryParse(dr["Amount"].ToString(), out ldout) ? decimal.Parse(dr["Amount"].ToString()) : 0;
                            }
                        }
                    }
                    else
                    {
                        // Only registrations typed 'composite' (any case) are sorted here;
                        // invoices to parties with any other registration type and a GSTIN add to
                        // none of the three rows.
                        if (dr["GSTRegType"].ToString().ToLower().Equals("composite"))
                        {
                            // Before its GST effective date a composite party counts as
                            // unregistered, and from that date on as a composition taxable person.
                            if (InvDt < GSTIN)
                            {
                                Unregistertdplaces += Unregistertdplaces.ToLower().Contains(dr["State"].ToString().ToLower()) ? "" : dr["State"].ToString() + ",";
                                Unregistertdplaces_IGSTAMT += decimal.TryParse(dr["MIntegratedTax"].ToString(), out ldout) ? decimal.Parse(dr["MIntegratedTax"].ToString()) : 0;
                                Unregistertdplaces_AMOUNT += decimal.TryParse(dr["Amount"].ToString(), out ldout) ? decimal.Parse(dr["Amount"].ToString()) : 0;
                            }
                            else
                            {
                                ComPlaces += ComPlaces.ToLower().Contains(dr["State"].ToString().ToLower()) ? "" : dr["State"].ToString() + ",";
                                ComPlaces_IGSTAMT += decimal.TryParse(dr["MIntegratedTax"].ToString(), out ldout) ? decimal.Parse(dr["MIntegratedTax"].ToString()) : 0;
                                ComPlaces_AMOUNT += decimal.TryParse(dr["Amount"].ToString(), out ldout) ? decimal.Parse(dr["Amount"].ToString()) : 0;
                            }
                        }
                    }
                }

                //Add final rows in to GstData
                DataRow drow = GstData.NewRow();
                // The three rows are always added in this fixed order, even when a bucket is
                // empty; an empty bucket shows a blank state list and 0.00.
                drow["Type"] = "Supplies made to Unregistered Persons";
                drow["Place of Supply(State/UT)"] = Unregistertdplaces;
                // N2 uses the current culture's group separator and two decimals, so 1234.5
                // becomes 1,234.50 under an English culture.
                drow["Total Taxable Value"] = Unregistertdplaces_AMOUNT.ToString("N2");
                drow["Amount of Integrated Tax"] = Unregistertdplaces_IGSTAMT.ToString("N2");
                GstData.Rows.Add(drow);

                drow = GstData.NewRow();
                drow["Type"] = "Supplies made to Composition Taxable Persons";
                drow["Place of Supply(State/UT)"] = ComPlaces;
                drow["Total Taxable Value"] = ComPlaces_AMOUNT.ToString("N2");
                drow["Amount of Integrated Tax"] = ComPlaces_IGSTAMT.ToString("N2");
                GstData.Rows.Add(drow);

                drow = GstData.NewRow();
                drow["Type"] = "Supplies made to UIN Holders";
                drow["Place of Supply(State/UT)"] = UINPlaces;
                drow["Total Taxable Value"] = UINPlaces_AMOUNT.ToString("N2");
                drow["Amount of Integrated Tax"] = UINPlaces_IGSTAMT.ToString("N2");
                GstData.Rows.Add(drow);

                dgvReport32.DataSource = GstData;
                dgvReport32.Columns["Type"].Width = 350;
                dgvReport32.Columns["Type"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvReport32.Columns["Total Taxable Value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvReport32.Columns["Amount of Integrated Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                // Placed 20 pixels below the 3.1 grid, as sized by FillGST31.
                SetGridLocationInPanel(dgvReport32, dgvReport31, lblHead32);
            }
        }
         
        /// <summary>
        /// Builds the import rows from purchases outside CountryID 101, a domestic reverse-charge
        /// row, a fixed zero ISD row, and an all-other credit row from master totals.
        /// </summary>
        private void FillGST4()
        {
            DataTable GstData = new DataTable();
            string Qry;
            GstData.Columns.Add("Details");
            GstData.Columns.Add("Integrated Tax");
            GstData.Columns.Add("Central Tax");
            GstData.Columns.Add("State/UT Tax");
            GstData.Columns.Add("Cess");

            //All values are reported at the time of IMPORT if country is not India
            Qry  = " SELECT CASE WHEN ItemType Like 'Product%' THEN 'Goods' WHEN T .ItemType Like 'Service%' THEN 'Services' END AS Details, SUM(T.CGSTAmount) "; 
            Qry += " AS CGST, SUM(T.SGSTAmount) AS SGST, SUM(T.IGSTAmount) AS IGST, SUM(T.CessAmount) AS Cess";
            Qry += " FROM tblVouchT AS T LEFT OUTER JOIN";
            Qry += " tblVouchM AS M ON T.InvID = M.InvID";
            // CountryID 101 is excluded here and required in the two later queries, so a purchase
            // is counted either in the import rows or in the domestic ones.
            Qry += " WHERE (T.ItemType IN ('Product', 'Services')) AND (T.InvoiceType = 'PUR') AND Not (M.CountryID = 101)";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "'))" ;
            // Grouping by the raw ItemType gives one row for each type, and the CASE relabels
            // Product as Goods and Services as Services.
            Qry += " GROUP BY T.ItemType ";

            DataTable dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC);

            decimal IGST = 0;
            decimal CGST = 0;
            decimal SGST = 0;
            decimal Cess = 0;

            decimal GIGST = 0;
            decimal GCGST = 0;
            decimal GSGST = 0;
            decimal GCess = 0;
            
            if (dtGST != null)
            {
                foreach (DataRow dr in dtGST.Rows)               
                { 
                    // These are assignments, not sums: rows labelled goods set the four plain
                    // variables shown on row (1), and any other row sets the G-prefixed variables
                    // shown on row (2).
                    if (dr["Details"].ToString().ToLower().Equals("goods"))
                    {
                        IGST = decimal.TryParse(dr["IGST"].ToString(), out ldout) ? decimal.Parse(dr["IGST"].ToString()) : 0;
                        CGST = decimal.TryParse(dr["CGST"].ToString(), out ldout) ? decimal.Parse(dr["CGST"].ToString()) : 0;
                        SGST = decimal.TryParse(dr["SGST"].ToString(), out ldout) ? decimal.Parse(dr["SGST"].ToString()) : 0;
                        Cess = decimal.TryParse(dr["Cess"].ToString(), out ldout) ? decimal.Parse(dr["Cess"].ToString()) : 0;
                    }
                    else
                    {
                        GIGST = decimal.TryParse(dr["IGST"].ToString(), out ldout) ? decimal.Parse(dr["IGST"].ToString()) : 0;
                        GCGST = decimal.TryParse(dr["CGST"].ToString(), out ldout) ? decimal.Parse(dr["CGST"].ToString()) : 0;
                        GSGST = decimal.TryParse(dr["SGST"].ToString(), out ldout) ? decimal.Parse(dr["SGST"].ToString()) : 0;
                        GCess = decimal.TryParse(dr["Cess"].ToString(), out ldout) ? decimal.Parse(dr["Cess"].ToString()) : 0;

                    }
                }
            }

            // Row (A) is a heading with only Details set, so its tax cells stay DBNull and show
            // blank.
            DataRow dr1 = GstData.NewRow();
            dr1["Details"] = "(A) ITC Available (Whether in full or part)";
            GstData.Rows.Add(dr1);
            dr1 = GstData.NewRow();
            dr1["Details"] = "   (1) Import of goods";
            dr1["Integrated Tax"] = IGST.ToString("N2");
            dr1["Central Tax"] = CGST.ToString("N2");
            dr1["State/UT Tax"] = SGST.ToString("N2");
            dr1["Cess"] = Cess.ToString("N2");
            GstData.Rows.Add(dr1);
            dr1 = GstData.NewRow();
            dr1["Details"] = "   (2) Import of services";
            dr1["Integrated Tax"] = GIGST.ToString("N2");
            dr1["Central Tax"] = GCGST.ToString("N2");
            dr1["State/UT Tax"] = GSGST.ToString("N2");
            dr1["Cess"] = GCess.ToString("N2");
            GstData.Rows.Add(dr1);


            // Domestic reverse-charge purchases. The result reuses the variables of row (1), which
            // has already stored its values as formatted strings.
            Qry  = " SELECT ";
            Qry += " SUM(T.CGSTAmount)  AS CGST, SUM(T.SGSTAmount) AS SGST, SUM(T.IGSTAmount) AS IGST, ";
            Qry += " SUM(T.CessAmount) AS Cess ";
            Qry += " FROM tblVouchT AS T ";
            Qry += " LEFT OUTER JOIN tblVouchM AS M ON T.InvID = M.InvID ";
            Qry += " WHERE  (T.InvoiceType = 'PUR')" + 
                   " AND (M.CountryID = 101) and M.ReverseCharges = 'yes' " ;
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "'))";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);
            if (dtGST != null)
            {
                // An aggregate without GROUP BY returns one row even when nothing matches; its
                // NULL sums fail TryParse and become 0.
                if (dtGST.Rows.Count > 0)
                {
                    CGST = decimal.TryParse(dtGST.Rows[0]["CGST"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["CGST"].ToString()) : 0;
                    SGST = decimal.TryParse(dtGST.Rows[0]["SGST"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["SGST"].ToString()) : 0;
                    IGST = decimal.TryParse(dtGST.Rows[0]["IGST"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["IGST"].ToString()) : 0;
                    Cess = decimal.TryParse(dtGST.Rows[0]["Cess"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["Cess"].ToString()) : 0;
                
                }
            }
            dr1 = GstData.NewRow();
            dr1["Details"] = "   (3) Inward supplies on reverse charge (other than on import of goods and services reported above)";
            dr1["Integrated Tax"] = IGST.ToString("N2");
            dr1["Central Tax"] = CGST.ToString("N2");
            dr1["State/UT Tax"] = SGST.ToString("N2");
            dr1["Cess"] = Cess.ToString("N2");
            GstData.Rows.Add(dr1);
            

            dr1 = GstData.NewRow();
            dr1["Details"] = "   (4) Inward supplies from ISD";
            // The ISD row is always zeros, because no query feeds it.
            dr1["Integrated Tax"] = "0.00";
            dr1["Central Tax"] = "0.00";
            dr1["State/UT Tax"] = "0.00";
            dr1["Cess"] = "0.00";
            GstData.Rows.Add(dr1);

            Qry  = " SELECT ";
            // PUR taxes are added and PRE taxes subtracted. SRE passes the WHERE clause but has no
            // CASE branch, so its NULL is skipped by SUM: PUR CGST of 500 with PRE of 50 gives
            // 450.
            Qry += " SUM(CASE when InvoiceType = 'PUR' then CGSTAmount when InvoiceType = 'PRE' then ((-1)* CGSTAmount) end) as CGST, ";
            Qry += " SUM(CASE when InvoiceType = 'PUR' then SGSTAmount when InvoiceType = 'PRE' then ((-1)* SGSTAmount) end) as SGST, ";
            Qry += " SUM(CASE when InvoiceType = 'PUR' then IGSTAmount when InvoiceType = 'PRE' then ((-1)* IGSTAmount) end) as IGST, ";
            Qry += " SUM(CASE when InvoiceType = 'PUR' then CessAmount when InvoiceType = 'PRE' then ((-1)* CessAmount) end) as Cess ";
            Qry += " FROM tblVouchM ";
            // Totals come from the master tblVouchM, not the lines, for domestic purchases that
            // are not under reverse charge.
            Qry += " WHERE  InvoiceType in( 'PUR','SRE','PRE') AND (CountryID = 101) and ReverseCharges = 'no' ";
            Qry += " and InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "'))";

            dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);
            if (dtGST != null)
            {
                if (dtGST.Rows.Count > 0)
                {
                    CGST = decimal.TryParse(dtGST.Rows[0]["CGST"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["CGST"].ToString()) : 0;
                    SGST = decimal.TryParse(dtGST.Rows[0]["SGST"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["SGST"].ToString()) : 0;
                    IGST = decimal.TryParse(dtGST.Rows[0]["IGST"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["IGST"].ToString()) : 0;
                    Cess = decimal.TryParse(dtGST.Rows[0]["Cess"].ToString(), out ldout) ? decimal.Parse(dtGST.Rows[0]["Cess"].ToString()) : 0;
                }
            }
            dr1 = GstData.NewRow();
            dr1["Details"] = "   (5) All Other Input Tax Credit";
            dr1["Integrated Tax"] = IGST.ToString("N2");
            dr1["Central Tax"] = CGST.ToString("N2");
            dr1["State/UT Tax"] = SGST.ToString("N2");
            dr1["Cess"] = Cess.ToString("N2");
            GstData.Rows.Add(dr1);

            // As in 3.2, the grid shows the pre-formatted text values that were added as the row
            // cells.
            dgvReport4.DataSource = GstData;
            dgvReport4.Columns["Details"].Width = 350;
            dgvReport4.Columns["Details"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvReport4.Columns["Integrated Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;        
            dgvReport4.Columns["Central Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;          
            dgvReport4.Columns["State/UT Tax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport4.Columns["Cess"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // Placed under dgvReport32 using that grid's Top and Height, so FillGST32 must have
            // run first.
            SetGridLocationInPanel(dgvReport4, dgvReport32, lblHead4);
        }

        /// <summary>
        /// Takes purchase lines of non-taxable items from composite-registered suppliers with a
        /// 15-character GSTIN. It splits them into intra-state and inter-state totals by comparing
        /// the supplier's state with the company's.
        /// </summary>
        private void FillGST5()
        {
            DataTable GstData = new DataTable();
            GstData.Columns.Add("Nature of Supplies", typeof(string));
            GstData.Columns.Add("Inter-state Supplies", typeof(string));
            GstData.Columns.Add("Intra-state Supplies", typeof(string));

            string Qry = " Select D.State , T.Amount from tblVouchT as T ";
            Qry += " Left Outer Join tblVouchM as M on T.InvID =M.InvID";
            Qry += " Left Outer Join tblAccountDet as D on D.AcctID = M.PartyID";
            Qry += " Left Outer Join tblItems as I on I.ItemID = T.ItemID ";
            Qry += " where T.InvoiceType = 'PUR' and T.ItemType in ('Product','Services') and D.GSTRegType = 'Composite' and LEN(D.GSTIN) =15 ";
            Qry += " and NOT D.GSTIN ='No Input credit' and Not I.Taxability='Taxable'";
            Qry += " and T.InvoiceDate between '" + dtpFrom.Value.Date.ToString("yyyyMMdd") +
                   "' and DateAdd(second,-1,DAteAdd(Day,1,'" + dtpTo.Value.Date.ToString("yyyyMMdd") + "'))";

            DataTable dtGST = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Qry, "", "tblVouchM", "", TELRIBEX.ConnStrLOC);

            decimal InterStateAmount = 0;
            decimal IntraStateAmount = 0;
            if (dtGST != null)
            {
                foreach (DataRow dr in dtGST.Rows)
                {
                    // Intra-state needs a match with mvpCompState, ignoring case, and a state
                    // without 'select' in it; blank or other states go to inter-state. With
                    // company state Kerala, a supplier in KERALA is intra-state and one in Goa is
                    // inter-state.
                    if (dr["State"].ToString().ToLower() == TELRIBEX.mvpCompState.ToLower() && !dr["State"].ToString().ToLower().Contains("select"))
                    {
                        IntraStateAmount += decimal.Parse(dr["Amount"].ToString());
                    }
                    else
                    {
                        InterStateAmount += decimal.Parse(dr["Amount"].ToString());
                    }
                }
            }

            DataRow drow = GstData.NewRow();
            drow["Nature of Supplies"] = "From a supplier under composition scheme, exempt and nil rated supply";
            // Plain ToString, unlike the N2 used in the other sections, so the totals show without
            // group separators, for example 1234.50 stays 1234.50.
            drow["Inter-state Supplies"] = InterStateAmount.ToString();
            drow["Intra-state Supplies"] = IntraStateAmount.ToString();
            GstData.Rows.Add(drow);

            dgvReport5.DataSource = GstData;
            dgvReport5.Columns["Nature of Supplies"].Width = 350;
            dgvReport5.Columns["Nature of Supplies"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvReport5.Columns["Intra-state Supplies"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvReport5.Columns["Inter-state Supplies"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // The last grid, placed below section 4.
            SetGridLocationInPanel(dgvReport5, dgvReport4, lblHead5);        
        }

        /// <summary>
        /// Stacks one section: sizes Main to fit its rows, places it 20 pixels below Prev when one
        /// is given, and shows lblMain just above it.
        /// </summary>
        private void SetGridLocationInPanel(DataGridView Main, DataGridView Prev, Label lblMain)
        {
            int gridHeight = 0;
            foreach (DataGridViewRow dr in Main.Rows)
            {
                gridHeight += dr.Height;
            }
            // The height is the sum of the row heights, plus the header, plus 20 pixels spare.
            // Four rows of 22 pixels with a 23-pixel header give 88 + 23 + 20 = 131.
            Main.Height = gridHeight + Main.ColumnHeadersHeight + 20;
            if (Prev != null)
            {
                // Reads Prev's final Top and Height, so Prev must already have been placed.
                Main.Top = Prev.Top + Prev.Height + 20;
            }
            // The label sits 15 pixels above the grid, inside the 20-pixel gap left below the
            // previous grid.
            lblMain.Top = Main.Top - 15;
            lblMain.Visible = true;
        }
    }
}
