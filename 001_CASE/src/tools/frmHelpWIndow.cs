using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace CASE.tools
{
    /// <summary>
    /// Help for a window: titled with Heading, it shows the help page's address (URL, given
    /// without a scheme) as a link that opens it in the browser.
    /// </summary>
    public partial class frmHelpWIndow : Form
    {
        private string msURL = "";

        public frmHelpWIndow()
        {
            InitializeComponent();
        }

        public string Heading
        {
            get { return this.Text; }
            set
            {
                this.Text = value;
                lblHeading.Text = value;
            }
        }

        public string URL
        {
            get { return msURL; }
            set
            {
                msURL = value;
                lnkURL.Text = "http://" + value;
            }
        }

        private void lnkURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(lnkURL.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
