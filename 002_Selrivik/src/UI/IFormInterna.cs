using System.Windows.Forms;
using Selrivik.Utility;

namespace Selrivik.UI
{
    /// <summary>
    /// Interfaccia di base per le form interne ai vari processi
    /// </summary>
    public interface IFormInterna
    {
        /// <summary>
        /// Gestione delle traduzioni per i testi dell'UI
        /// </summary>
        void TestiUI();
    }
}
