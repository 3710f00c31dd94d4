using System;
using System.Data;
using System.Windows.Forms;

using System.Data.OleDb;
namespace db_01
    {
    //----------------------------
    // Связь с файлом Db (*.mdb)
    //----------------------------
    public class MyDB
        {
        public DataSet dataset;
        private OleDbConnection Connection;
        private bool ShowErrors;
        //----------------------------
        // DbName - имя файла *.mdb в текущей папке,
        // ShowErrors - показывать ли ошибку SQL запроса в MessageBox
        //----------------------------
        public MyDB( string DbName, bool ShowErrors )
            {
            Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DbName);
            this.ShowErrors = ShowErrors;
            }
        //------------------------------------------------------------------------
        // выполняем УПРАВЛЯЮЩИЙ SQL запрос (INSERT, UPDATE, DELETE, CREATE, DROP);
        // ошибка не останавливает программу
        //------------------------------------------------------------------------
        public void DoSQL( string sql )
            {
            try
                {
                Connection.Open();
                OleDbCommand command = new OleDbCommand(sql, Connection);
                command.ExecuteNonQuery();
                }
            catch ( Exception ex )
                {
                if ( ShowErrors ) MessageBox.Show(ex.Message, sql);
                }
            finally
                {
                Connection.Close();
                }
            }
        //------------------------------------------------------------------------
        // загружаем SELECT fields FROM table в dataset.Tables[table]
        //------------------------------------------------------------------------
        public void OpenDB( string fields, string table )
            {
            Connection.Open();
            OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT " + fields + " FROM " + table, Connection);
            dataset = new DataSet();
            adapter.Fill(dataset, table);
            }
        //----------------------------
        // снимаем связь с файлом Db
        //----------------------------
        public void CloseDB()
            {
            Connection.Close();
            }
        }
    }
