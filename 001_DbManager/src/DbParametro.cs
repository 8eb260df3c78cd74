/*
 * Describes one command parameter by name, value, DbType and direction; CommandBuilder copies all
 * four into provider parameters.
 */
using System;
using System.Data;

namespace DbManager
{
    public class DbParametro
    {
        #region Campi privati
        private string nome = string.Empty;
        private object valore = null;
        /// <summary>
        /// Applies to every parameter built without an explicit DbType, including the two-argument
        /// constructor and DbParametroLista.Add(nome, valore). Through CommandBuilder, a value of
        /// 13 is then sent as DbType.String.
        /// </summary>
        private DbType tipo = DbType.String;
        /// <summary>
        /// Input unless Direzione is set; ComandoNonQuery does not copy it.
        /// </summary>
        private ParameterDirection paramDirection = ParameterDirection.Input;

        #endregion

        #region Costruttori
        public DbParametro()
        {

        }

        public DbParametro(string nome, object valore)
        {
            this.nome = nome;
            this.valore = valore;
        }

        public DbParametro(string nome, object valore, DbType tipo)
        {
            this.nome = nome;
            this.valore = valore;
            this.tipo = tipo;
        }
        #endregion

        #region Proprieta

        public string Nome
        {
            get { return nome; }
            set { nome = value; }
        }

        public object Valore
        {
            get { return valore; }
            set { valore = value; }
        }

        public DbType Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        public ParameterDirection Direzione
        {
            get { return paramDirection; }
            set { paramDirection = value; }
        }

        #endregion
    }
}
