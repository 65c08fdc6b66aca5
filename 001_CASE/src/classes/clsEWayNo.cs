/*
 * Produces an 8-digit bill number string, but only after confirming that the company table holds
 * all four EWay credential fields. The credentials are only checked for blanks and are not used
 * further; the number comes from multiplying two random factors.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
namespace CASE.classes
{
    class clsEWayNo
    {
        public clsEWayNo()
        {

        }
        public string GetEwayBillNo()
        {
            string _EWayBillNo = "";
            string strSQL = "Select EWayClientID,EWayClientSecret,EwayUserName,EWayPassword from tblCompany";
            // Only the first row of tblCompany is read; a null table or zero rows skips all checks
            // and returns an empty string.
            DataTable dtbbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strSQL, "", "tblCompany", "", TELRIBEX.MasterConnStrLOC, "", "", "");
            if (dtbbl != null)
            {
                if(dtbbl.Rows.Count > 0)
                {
                    string _ClintID = dtbbl.Rows[0]["EWayClientID"].ToString();
                    string _ClintSecret = dtbbl.Rows[0]["EWayClientSecret"].ToString();
                    string _UserName = dtbbl.Rows[0]["EWayUserName"].ToString();
                    string _Password = dtbbl.Rows[0]["EWayPassword"].ToString();
                    // Any blank field shows the message and leaves the result empty, so callers
                    // must treat "" as no number.
                    if(string.IsNullOrEmpty(_ClintID) || string.IsNullOrEmpty(_ClintSecret) || string.IsNullOrEmpty(_UserName) || string.IsNullOrEmpty(_Password))
                    {
                        MessageBox.Show("Some EWay details are missing in the Company Master. Please fill them first to get your EWay bill number.");
                    }
                    else
                    {
                        Random randNum = new Random();
                        // Each factor is 1 to 9999, so the product is 1 to 99980001 and PadLeft
                        // always yields exactly 8 digits, e.g. 12 * 34 = 408 gives "00000408".
                        _EWayBillNo = ((long)randNum.Next(1, 10000) * (long)randNum.Next(1, 10000)).ToString().PadLeft(8, '0');
                    }
                }
            }
            return _EWayBillNo;
        }
    }
}
