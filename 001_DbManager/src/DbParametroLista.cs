/*
 * Ordered, changeable list of DbParametro objects that commands read in insertion order through
 * the internal Parametri property.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DbManager
{
    public class DbParametroLista : IEnumerable
    {
        private List<DbParametro> listaParametri = new List<DbParametro>();
        
        internal List<DbParametro> Parametri
        {
            get { return listaParametri; }
        }

        public void Add(DbParametro param)
        {
            listaParametri.Add(param);
        }

        public void Add(string nome, object valore)
        {
            listaParametri.Add(new DbParametro(nome, valore));
        }

        /// <summary>
        /// Enumeration is non-generic, so foreach over the list yields items typed as object.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return listaParametri.GetEnumerator();
        }

        /// <summary>
        /// DbParametro does not override equality, so this removes the first entry that is the same
        /// instance. Add accepts duplicate names.
        /// </summary>
        public void Remove(DbParametro param)
        {
            listaParametri.Remove(param);
        }

        public void RemoveAll()
        {
            listaParametri.RemoveRange(0, listaParametri.Count);
        }

        public void RemoveAt(int index)
        {
            listaParametri.RemoveAt(index);
        }
    }
}
