using System.Threading;
using CASE.tools;

namespace CASE.services
{
    /// <summary>
    /// Holds the wait dialog that a window shows on a second thread (started with cb) while it
    /// loads a record, and closes with processing.StopThread().
    /// </summary>
    public class FormLoader
    {
        public frmLoadingImage processing;
        public ThreadStart cb;

        public FormLoader()
        {
            cb = new ThreadStart(() => processing.LoadDialog());
        }
    }
}
