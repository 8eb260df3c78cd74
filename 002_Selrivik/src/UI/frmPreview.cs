using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Selrivik.UI
{
    /// <summary>
    /// Print preview of a list: the pages ListViewPrinter makes of ListaObj with Header and Footer.
    /// </summary>
    public class frmPreview : PrintPreviewDialog
    {
        public ObjectListView ListaObj { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
        public string DocumentName { get; set; }

        public void Visualizza()
        {
            Document = new ListViewPrinter { ListView = ListaObj, Header = Header, Footer = Footer, DocumentName = DocumentName };
            Text = DocumentName;
            WindowState = FormWindowState.Maximized;
            Show();
        }
    }
}
