using System;
using System.Data;
using System.Data.OleDb;

namespace GGCSMS.DataClass
{
    /// <summary>
    /// Reads the program's Access database, Data\db_CYFWPMS.mdb beside the program: the file that
    /// F_HaveBack backs up and restores.
    /// </summary>
    class MyAcessClass
    {
        private OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"Data\db_CYFWPMS.mdb");

        public DataSet getDataSet(string sql)
        {
            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
            da.Fill(ds);
            return ds;
        }
    }
}
