using System;
using System.Windows.Forms;

namespace CASE.tools
{
    /// <summary>
    /// Wait dialog. The caller shows it on a second thread (ShowDialog, or LoadDialog as a
    /// ThreadStart) while its own thread works, then calls StopThread from that thread.
    /// </summary>
    public partial class frmLoadingImage : Form
    {
        private volatile bool mbStopped = false;

        public frmLoadingImage()
        {
            InitializeComponent();
        }

        public void LoadDialog()
        {
            ShowDialog();
        }

        /// <summary>
        /// Closes the dialog from any thread. Called before the window exists, it closes as soon
        /// as it is shown.
        /// </summary>
        public void StopThread()
        {
            mbStopped = true;
            try
            {
                if (IsHandleCreated)
                    BeginInvoke(new MethodInvoker(Close));
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void frmLoadingImage_Shown(object sender, EventArgs e)
        {
            if (mbStopped)
                Close();
        }
    }
}
