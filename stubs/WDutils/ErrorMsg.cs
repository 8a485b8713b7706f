// Stand-in for the error dialog of WDutils, the maker's own utility library, which is not to be
// had. Only the member WD calls, written from its callers.
using System;
using System.Windows.Forms;

namespace WDutils
{
    public static class ErrorMsg
    {
        /// <summary>
        /// Shows the exception, with its stack trace, in a modal error box titled strSource.
        /// </summary>
        public static void showCritical(Exception ex, String strSource)
        {
            MessageBox.Show(ex.Message + "\r\n\r\n" + ex.StackTrace, strSource, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
