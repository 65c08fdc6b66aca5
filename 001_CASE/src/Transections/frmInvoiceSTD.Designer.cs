using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing.Printing;


namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {


        private DataTable dt4Grid;
        private int miTotalPages;
        private int miPageNo;

        bool mbSaveRemarks;
        bool mbSaveRefererDetails;
        bool mbSaveTransPortDetails;
        DataTable dtTaxRates;
        string mEntOpt;
        string mLastInvNo;
        decimal mLastInvAmount;
        decimal mLastAdvAmount;
        bool mbTaxInc;
        string mvDefAcctName;

        bool mvShowInvTypeDetail;
        bool mvShowTranDetInInv;
        bool mvShowRefDetInInv;
        bool mvShowDiscount;
        bool ShowDisInEachLine;
        bool mvShowBankColl;
        bool mvShowAdvBal;
        bool mvVATFromItems;
        bool mbShowCessInEachLine;

        bool mdLockAfterSave;
        int ROWSININVOICE;
        private Point firstPos;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
