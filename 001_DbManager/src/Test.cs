/*
 * Manual runs of DbHelper against file databases. They read rows through a data reader, with and
 * without a parameter list, and run an insert between BeginTransaction and CommitTransaction with
 * a rollback on error. Failures are written to the console rather than thrown, and the collected
 * column text is not returned.
 */
using System;
using System.Data;

namespace DbManager
{
    class Test
    {
        public void TestAccess()
        {
            string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=X:\\ARCHIVE\\2015-09-28\\dibi.mdb;Jet OLEDB:Database Password=<password>;Persist Security Info=False";

            string provider = DbFactory.GetNomeProvider(DataProvider.Access);
            DbHelper dbHelper = new DbHelper(cs, provider);

            // A second connection, separate from the one the helper opened in its constructor; it
            // is closed in finally.
            IDbConnection conn = dbHelper.GetConnObject();
            string col1 = "";
            IDataReader rdRetriveReader = null;
            try
            {
                DbParametroLista listaParam = new DbParametroLista();
                listaParam.Add(new DbParametro("@ID", 13));
                listaParam.Add(new DbParametro("@VALUE", "Eleven"));

                // This overload runs on the helper's constructor connection, not on conn.
                rdRetriveReader = dbHelper.ExecuteDataReader("SELECT * FROM tpagamenti where idcliente = @ID", listaParam, CommandType.Text);
                while (rdRetriveReader.Read())
                {
                    // Appends each row's FirstName value with a line break; a missing column
                    // throws and lands in the catch below.
                    col1 += rdRetriveReader["FirstName"].ToString() + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }

                // The null checks cover an exception thrown before the connection or the reader
                // was assigned.
                if (rdRetriveReader != null)
                {
                    rdRetriveReader.Close();
                    rdRetriveReader.Dispose();
                }
            }
        }

        public void test()
        {
            string cs = @"Data Source=(LocalDB)\v11.0;AttachDbFilename=|DataDirectory|\Data\DbProva.mdf;Ixverented Security=True";
            string provider = DbFactory.GetNomeProvider(DataProvider.LocalDb);
            DbHelper dbHelper = new DbHelper(cs, provider);

            string sql = "INSERT INTO UserTypes VALUES(@ID, @VALUE)";
            DbParametroLista listaParam = new DbParametroLista();
            listaParam.Add(new DbParametro("@ID", 13));
            listaParam.Add(new DbParametro("@VALUE", "Eleven"));

            // The transaction starts on its own new connection. Commit runs only after the reader
            // from the insert is closed, and any exception leads to a rollback and a console
            // message.
            dbHelper.BeginTransaction();
            try
            {
                IDataReader reader = dbHelper.ExecuteDataReader(sql, listaParam, CommandType.Text);

                if (reader != null)
                {
                    reader.Close();
                    reader.Dispose();
                }

                dbHelper.CommitTransaction();
            }
            catch (Exception ex)
            {
                dbHelper.RollbackTransaction();
                Console.WriteLine(ex.Message);
            }
        }
        public void testSelect()
        {
            string cs = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=E:\Program Files\AccountPlus\Database\AccountPlus.mdb;Jet OLEDB:Database Password=<password>;";
            string provider = DbFactory.GetNomeProvider(DataProvider.Access);
            DbHelper dbHelper = new DbHelper(cs, provider);

            IDbConnection conn = dbHelper.GetConnObject();
            string col1 = "";
            IDataReader rdRetriveReader = null;
            try
            {
                // Passes conn explicitly, so the reader depends on the same connection that the
                // finally block closes.
                rdRetriveReader = dbHelper.ExecuteDataReader("SELECT * FROM USERDETAILS",conn);
                while (rdRetriveReader.Read())
                {
                    col1 += rdRetriveReader["FirstName"].ToString() + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }

                if (rdRetriveReader != null)
                {
                    rdRetriveReader.Close();
                    rdRetriveReader.Dispose();
                }
            }
        }
    }
}
