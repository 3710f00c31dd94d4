/*
 * Shows the Pacient table of an Access .mdb file in a grid and runs fixed SQL statements on it
 * through a MyDB object. The constructor moves the current directory to the Data folder and builds
 * Db from the file name DbName. It then sets up eight grid columns and fills them with one OpenDB
 * / read / CloseDB pass. Each button sends one hard-coded statement through Db.DoSQL. The grid
 * does not refresh on its own: changes show only after SetGridView clears it and reloads it.
 * Clicking the grid copies two cells of the clicked row into the text boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.IO;
using System.Data.OleDb;
namespace db_01
    {
    public partial class Form1 : Form
        {
        /// <summary>
        /// Control fields created and placed by InitializeComponent; the click handlers below are
        /// wired to them there.
        /// </summary>
        private System.Windows.Forms.Button DelRaw;
        private System.Windows.Forms.Button AddRaw;
        private System.Windows.Forms.Button Change1;
        private System.Windows.Forms.Button Change2;
        private System.Windows.Forms.Button AddTable;
        private System.Windows.Forms.Button DropTable;
        private System.Windows.Forms.DataGridView MyDataGridView;
        private System.Windows.Forms.Button SetGridView;
        private System.Windows.Forms.TextBox SelectedName;
        private System.Windows.Forms.TextBox SelectedID;
        //----------------------------
        private MyDB Db;
        //----------------------------
        protected override void Dispose( bool disposing )
            {
            if ( disposing && ( components != null ) )
                {
                components.Dispose();
                }
            base.Dispose( disposing );
            }
        //----------------------------
        // Основная процедура формы
        //----------------------------
        public Form1()
            {
            // Must run first, because every later step uses MyDataGridView and the other controls
            // it creates.
            InitializeComponent();
            // DbName holds only a file name, so the current directory is changed before MyDB is
            // built from it.
            SetDir();
            // DbName already holds "db1.mdb" here, since field initializers run before the
            // constructor body.
            Db = new MyDB(DbName, true);
            // The eight columns must exist before SetGridViewData, because each Rows.Add call
            // passes eight values.
            LoadGridViewHeaders();
            SetGridViewData();
            }
        //---------------------------------------
        // устанавливаем текущую папку с данными,
        // где мы предположительно ожидаем *.mdb
        //---------------------------------------
        public void SetDir()
            {
            // The relative path is resolved against the process's current directory, not the
            // executable's folder; if the folder is missing, Directory.SetCurrentDirectory throws
            // and the form is never built.
            Directory.SetCurrentDirectory(@"..\..\..\..\Data");
            }

        //------------------- Знак закрытия приложения -----------------------------
        // снимаем связь с файлом Db
        //--------------------------------------------------------------------------
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
            {
            // Releases the database link when the window closes, even if SetGridViewData has
            // already called CloseDB.
            Db.CloseDB();
            }
        //------------------- Кнопка добавления строчки ---------------------------
        // добавляем новую строчку (raw) в таблицу (выполняем УПРАВЛЯЮЩИЙ SQL запрос) 
        //-------------------------------------------------------------------------
        private void AddRaw_Click(object sender, EventArgs e)
            {
            // Each click adds one more 'Gates' row; DelRaw removes all of them at once.
            Db.DoSQL("INSERT INTO Pacient (Name, N2, Age) VALUES ('Gates', 'Bill', '1955') ");
            // Works only while NewTable exists, that is, after AddTable and before DropTable; UID
            // is left out because it is an AUTOINCREMENT counter.
            Db.DoSQL("INSERT INTO NewTable (CH1, CH2,ID) VALUES ('DDD','FFF',NULL)");
            // испльзуем специальный шаблон .....(VALUES ('Gates', 'Bill', '1955') ......
            // чтобы указать конкретные данные для добавления их в 3 разл.колонки
            //----------
            // ВАЖНО: возможны пропуски - если символьные колонки - они остаются пустыми
            //        если счетчики - они автоматом заполняются соотв.значениями
            //-------------------------------------------------------------------------
            }
        //------------------- Кнопка удаления строчки -------------------
        // удаляем строчки из таблицы Pacient, ГДЕ: колонка 'Name' = 'Gates' 
        // (выполняем УПРАВЛЯЮЩИЙ SQL запрос) 
        //-------------------------------------------------------------------------
        private void DelRaw_Click( object sender, EventArgs e )
            {
            // Deletes every row whose Name is 'Gates', however many AddRaw clicks created them.
            Db.DoSQL("DELETE FROM Pacient WHERE Name = 'Gates'");      
            }

        //------------------- Кнопка изменения значения ячеек ----------------------
        // устанавливаем значение в столбце 'N2' строчек у которых поле 'Street' = 'Заболотного'
        // (выполняем УПРАВЛЯЮЩИЙ SQL запрос) 
        //-------------------------------------------------------------------------
        private void Change1_Click( object sender, EventArgs e )
            {
            // Changes every row with that street, not a single row; the grid still shows the old
            // N2 until SetGridView reloads it.
            Db.DoSQL("UPDATE Pacient SET N2 = 'John' WHERE  Street='Заболотного' ");
            }
        /// <summary>
        /// Same statement as Change1_Click with a different value, so the two buttons switch N2
        /// back and forth on the same rows.
        /// </summary>
        private void Change2_Click( object sender, EventArgs e )
            {
            Db.DoSQL("UPDATE Pacient SET N2 = 'Петро' WHERE  Street='Заболотного' ");
            }
        //------------------ Кнопка добавления таблицы -----------------------
        // добавляем новую таблицу (выполняем УПРАВЛЯЮЩИЙ SQL запрос) 
        //-------------------------------------------------------------------------
        private void AddTable_Click( object sender, EventArgs e )
            {
            // Column UID is filled by the engine, which is why the INSERT into NewTable in
            // AddRaw_Click can leave it out.
            Db.DoSQL("CREATE TABLE NewTable ( UID AUTOINCREMENT, CH1 char (10), CH2 char(10), ID integer )");
            }
        //------------------ Кнопка удаления таблицы -----------------------
        // удаляем существующую таблицу (выполняем УПРАВЛЯЮЩИЙ SQL запрос) 
        //-------------------------------------------------------------------------
        private void DropTable_Click( object sender, EventArgs e )
            {
            Db.DoSQL("DROP TABLE NewTable");
            }
        //------------------------------------------------------------------------
        //                  Работа с DataGridView
        //------------------------------------------------------------------------
        //------------------------------------------------------------------------
        //       Формирование заголовков в таблице DataGridView
        //------------------------------------------------------------------------
        private void LoadGridViewHeaders()
            {
            // Fixed sizes keep the layout set below: 50 + 6 × 120 + 50 = 820 pixels of columns
            // inside the 853-pixel grid.
            MyDataGridView.AllowUserToResizeRows = false;
            MyDataGridView.AllowUserToResizeColumns = false;
            //
            MyDataGridView.ColumnCount = 8;
            //
            MyDataGridView.Columns[0].Width = 50;
            MyDataGridView.Columns[1].Width = 120;
            MyDataGridView.Columns[2].Width = 120;
            MyDataGridView.Columns[3].Width = 120;
            // Narrow column for age, as column 0 is for ID.
            MyDataGridView.Columns[4].Width = 50;
            MyDataGridView.Columns[5].Width = 120;
            MyDataGridView.Columns[6].Width = 120;
            MyDataGridView.Columns[7].Width = 120;
            // включаем отображение заголовков в таблице DataGridView
            MyDataGridView.ColumnHeadersVisible = true;
            //
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            // Applied to every header cell through ColumnHeadersDefaultCellStyle below.
            columnHeaderStyle.BackColor = Color.Beige;
            columnHeaderStyle.Font = new Font("Verdana", 8, FontStyle.Bold);
            //
            MyDataGridView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            //
            MyDataGridView.Columns[0].Name = "ID";
            // Column order must match the order of the values passed to Rows.Add in
            // SetGridViewData: ID, surname, first name, patronymic, age, city, street, card
            // number.
            MyDataGridView.Columns[1].Name = "Прізвище";
            MyDataGridView.Columns[2].Name = "Ім'я";
            MyDataGridView.Columns[3].Name = "По батькові";
            MyDataGridView.Columns[4].Name = "Вік";
            MyDataGridView.Columns[5].Name = "Місто";
            MyDataGridView.Columns[6].Name = "Вулиця";
            MyDataGridView.Columns[7].Name = "№ картки";
            //
            }
        //--------------------------------------------------------
        // Процедурка загрузки даных из Db в таблицу DataGridView
        //--------------------------------------------------------
        private void SetGridViewData()
            {
            int n, i;
            // Number is nullable so that an empty card-number cell can be shown as an empty grid
            // cell.
            int ID; string Name; string N2; string Name3; int Age; string City; string Street; int? Number;

            // The loop below reads the rows from Db.dataset.Tables["Pacient"] after this call.
            Db.OpenDB("*", "Pacient");
            // With zero rows the loop is skipped and the grid stays empty.
            n = Db.dataset.Tables["Pacient"].Rows.Count;
            //
            for ( i = 0; i < n; i++ )
                {
                // Convert.ToInt32 throws on DBNull, so ID and age must not be empty; an empty card
                // number stays empty. The text fields turn DBNull into an empty string.
                ID = Convert.ToInt32(Db.dataset.Tables["Pacient"].Rows[i][0]);
                Name = Db.dataset.Tables["Pacient"].Rows[i][1].ToString();
                N2 = Db.dataset.Tables["Pacient"].Rows[i][2].ToString();
                Name3 = Db.dataset.Tables["Pacient"].Rows[i][3].ToString();
                Age = Convert.ToInt32(Db.dataset.Tables["Pacient"].Rows[i][4]);
                City = Db.dataset.Tables["Pacient"].Rows[i][5].ToString();
                Street = Db.dataset.Tables["Pacient"].Rows[i][6].ToString();
                Number = Db.dataset.Tables["Pacient"].Rows[i].IsNull(7) ? (int?)null : Convert.ToInt32(Db.dataset.Tables["Pacient"].Rows[i][7]);
                //                     
                MyDataGridView.Rows.Add(ID, Name, N2, Name3, Age, City, Street, Number);
                //
                }

            // The values are already copied into the grid, so the form keeps no link to the
            // database while idle.
            Db.CloseDB();
            }
        //-----------------------------------------------------
        // очистка таблицы и загрузка её заново 
        //-----------------------------------------------------
        private void SetGridView_Click( object sender, EventArgs e )
            {
            // Without clearing, the reload would append a second copy of every row, because
            // SetGridViewData only adds rows.
            MyDataGridView.Rows.Clear();
            // Reopens the database and reads the current table, so the effect of earlier button
            // clicks becomes visible.
            SetGridViewData();
            }

        //--------------------------------------------------------
        private void MyDataGridView_MouseClick( object sender, MouseEventArgs e )
            {
            DataGridViewCell cell;
            int i;
            //
            if ( !( MyDataGridView.RowCount >= 1 ) ) return;
            // Clicking without any selected cell leaves both text boxes unchanged.
            if ( !( MyDataGridView.SelectedCells.Count > 0 ) ) return;
            // Only the first selected cell counts; its row decides what is shown.
            cell = MyDataGridView.SelectedCells[0];
            i = cell.RowIndex;
            //
            SelectedName.Text = Convert.ToString(MyDataGridView[1, i].Value);
            // SelectedID gets column 7, the card number, not the ID in column 0.
            SelectedID.Text = Convert.ToString(MyDataGridView[7, i].Value);
            }
        //------------------------------------------------------------
        private string DbName = "db1.mdb";
        //<<<<<<<=======================================  КОНЕЦ ФОРМЫ  =======================================>>>>>>
        }
    //
    }
