/*
 * Declares, inside StatistichePdfCreator, a nested StatCli part holding decimal totals keyed by
 * int, and a delegate type that reports PDF completion with a success flag and a path.
 */
using System.Collections.Generic;
using iTextSharp.text.pdf;
using iTextSharp.text;
using Selrivik.DataAccess;
using System.Windows.Forms;

namespace Selrivik.Utility
{
    public partial class StatistichePdfCreator
    {
        #region StatCli

        private partial class StatCli
        {
            public Dictionary<int, decimal> TotaleByAnno { get; set; }
        }
        #endregion

        public delegate void PdfCompletatoHandler(bool success, string path);
    }
}
