/*
 * Handles the narration tools of the voucher master form. The help panel follows the cursor. A
 * narration template is filled in for each invoice of the current voucher type and written into
 * its remarks, and the update button is enabled only when the template has text. Accounts reload
 * on activation when a shared refresh flag has changed.
 */
using System;

using System.Data;




using System.Windows.Forms;

using System.Data.SqlClient;

using System.Drawing.Printing;

using CrystalDecisions.Shared;

namespace CASE
{
	public partial class frmVoucherMaster : System.Windows.Forms.Form
	{
        private void lblHelp_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            panelHelp.Top = Cursor.Position.Y - panelHelp.Height - 170;
            panelHelp.Left = Cursor.Position.X + 5;
            // DoEvents lets the panel repaint while the mouse is still moving.
            Application.DoEvents();
        }
		#region Update Bill Remarks with Party Name,Reference and Inv No's
		private void btnUpdateAllNar_Click(object sender, System.EventArgs e)
		{
			if(tbxNaration.Text.Length > 0)
			{
				string Sqr = "Select  M.InvID,M.InvoiceNo,A.AcctName,R.RefName,"; 
				Sqr = Sqr + "Rem.InstrumentNo,Convert(NVarchar,Rem.InstrumentDate,106) as InstrDate,Rem.ModeOfPay ";
				Sqr = Sqr + "FROM tblVouchM as M ";
				Sqr = Sqr + " Left outer join tblVouchR as R on R.InvID = M.InvID";
				Sqr = Sqr + " Left outer join tblVouchRem as Rem on Rem.InvID = M.InvID";
				Sqr = Sqr + " Left outer join tblAccounts as A on A.AcctID = M.PartyID";
                Sqr = Sqr + " Left Outer Join tblVoucherMaster as Vch On Vch.VoucherType = M.Invoicetype ";
                Sqr = Sqr + " and Vch.VoucherCode = M.InvoiceCode";
                // Selects invoices whose type and code match the voucher with ID mpCurID; the left
                // joins can produce more than one row per invoice.
                Sqr = Sqr + " where Vch.VoucherID =  " + mpCurID;
                //Get Table
                DataTable sTableLedg = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sqr, "", "tblVoucherMaster" , "", TELRIBEX.ConnStrLOC, "", "", "");
				if(sTableLedg != null)
				{
					if(sTableLedg.Rows.Count > 0)
					{
						// Progress step per row: 4 rows give 25 each, so the bar reaches 100 on
						// the last row.
						decimal pbInterval = Convert.ToDecimal(100)/Convert.ToDecimal(sTableLedg.Rows.Count);
						decimal vTotal = 0;
						foreach (DataRow rwCur in sTableLedg.Rows)
						{
							// Null columns from the outer joins become empty text, so the
							// placeholders they fill end up blank.
							string mstr = tbxNaration.Text.Replace("{PartyName}",rwCur["AcctName"].ToString());
							mstr = mstr.Replace("{RefName}",rwCur["RefName"].ToString());
							mstr = mstr.Replace("{InvNo}",rwCur["InvoiceNo"].ToString());
							mstr = mstr.Replace("{InstrNo}",rwCur["InstrumentNo"].ToString());
							mstr = mstr.Replace("{InstrDate}",rwCur["InstrDate"].ToString());
							mstr = mstr.Replace("{InstrMode}",rwCur["ModeOfPay"].ToString());
							// Single quotes are doubled so the narration fits inside the SQL
							// literal.
							string strSQL = "Update tblVouchRem set Remarks = '" + mstr.Replace("'", "''") + "' where InvID = " + rwCur["InvID"].ToString();
							string ret = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strSQL, TELRIBEX.ConnStrLOC);				
							if (ret.Equals("Error"))
							{
								MessageBox.Show("Remarks of Invoice No " + rwCur["InvoiceNo"].ToString() + " could not be updated");
								// Stops at the first failure; rows already processed stay updated.
								return;
							}
							 
							vTotal = vTotal +pbInterval;
							prgbrUpdateNar.Value = Convert.ToInt32(vTotal);
							Application.DoEvents();
						}
						MessageBox.Show("Done");
					}
				}
			}
			else
			{
				MessageBox.Show("No Narration Found");
			}
		}
        #endregion
        private void tbxNaration_TextChanged(object sender, System.EventArgs e)
		{
			// Text made only of whitespace counts as empty.
			if(tbxNaration.Text.Trim().Length > 0)
			{
				btnUpdateAllNar.Enabled = true;
			}
			else
			{
				btnUpdateAllNar.Enabled = false;
			}
		}
		#region Form Operations
		private void frmVoucherMaster_Activated(object sender, System.EventArgs e)
		{
			// Reloads only when the shared flag differs from the local copy, then stores the flag
			// so later activations skip the reload.
			if(TELRIBEX.mvpRefreshedchildFormAccounts != IsAccountsRefreshed)
			{
				RefreshAccounts();
				IsAccountsRefreshed = TELRIBEX.mvpRefreshedchildFormAccounts;
			}
		}
        #endregion
    }
}
