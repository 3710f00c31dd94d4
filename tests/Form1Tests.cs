/*
 * These xUnit tests drive Form1 through its private buttons, grid and text boxes, reached by
 * reflection, and check the results by reading the database copy back through MyDB. The
 * constructor builds a fresh temporary folder for each test, and Dispose closes the form, restores
 * the original current folder and deletes that folder. Start must run before Field, Click, Grid or
 * GridRows, because Form stays null until then.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using db_01;
using Xunit;

// Every test works on a copy of Data/db1.mdb: the current folder is set four levels below a
// temporary folder whose Data/ holds the copy, where Form1's SetDir finds it.
public class Form1Tests : IDisposable
    {
    private readonly string Root = Path.Combine(Path.GetTempPath(), "db_01-" + Guid.NewGuid());
    private readonly string Home = Directory.GetCurrentDirectory();
    private Form1 Form;

    public Form1Tests()
        {
        Directory.CreateDirectory(Path.Combine(Root, "Data"));
        // Four parent steps climb from the test output folder to the folder that holds
        // Data/db1.mdb.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "Data", "db1.mdb"),
                  Path.Combine(Root, "Data", "db1.mdb"));
        // CreateDirectory returns the created folder, so the folder is made and entered in one
        // step.
        Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Root, "src", "bin", "Debug", "net48")).FullName);
        }

    public void Dispose()
        {
        // Form is still null in a test that never calls Start, such as
        // FailedStatementDoesNotStopTheNext.
        if ( Form != null ) { Form.Close(); Form.Dispose(); }
        // The original folder is restored first, so the temporary tree is no longer the current
        // folder when it is deleted.
        Directory.SetCurrentDirectory(Home);
        Directory.Delete(Root, true);
        }

    private void Start()
        {
        Form = new Form1();
        Form.Show();
        }

    private T Field<T>( string name )
        {
        // A misspelt field name gives a null FieldInfo and so a NullReferenceException, and a
        // field of another type fails the cast.
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

    private void Click( params string[] buttons )
        {
        // Buttons are clicked in argument order, and each click's handler runs to the end before
        // the next click.
        foreach ( string button in buttons ) Field<Button>(button).PerformClick();
        }

    private DataGridView Grid { get { return Field<DataGridView>("MyDataGridView"); } }

    private string[][] GridRows()
        {
        // The placeholder row for new entries is skipped, and Convert.ToString turns null and
        // DBNull into "", so an empty cell reads as "".
        return Grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

    // The table as it is in the copy now, read as the program reads it.
    private static DataRow[] Table( string name )
        {
        // "db1.mdb" resolves against the current folder, which must hold the copy.
        MyDB db = new MyDB("db1.mdb", false);
        db.OpenDB("*", name);
        db.CloseDB();
        return db.dataset.Tables[name].Rows.Cast<DataRow>().ToArray();
        }

    private static string[][] TableRows( string name )
        {
        // Cells go through the same Convert.ToString as GridRows, so database rows and grid rows
        // compare cell by cell.
        return Table(name).Select(r => r.ItemArray.Select(v => Convert.ToString(v)).ToArray()).ToArray();
        }

    [Fact]
    public void StartShowsHeadersAndEveryPacientRow()
        {
        Start();
        Assert.Equal(new[] { "ID", "Прізвище", "Ім'я", "По батькові", "Вік", "Місто", "Вулиця", "№ картки" },
                     Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
        Assert.NotEmpty(GridRows());
        // This comparison also requires the grid to list rows in the order the table returns them.
        Assert.Equal(TableRows("Pacient"), GridRows());
        }

    [Fact]
    public void AddRawInsertsGatesAndANewTableRow()
        {
        Start();
        // AddTable comes first because AddRaw also writes a row into NewTable.
        Click("AddTable", "AddRaw");
        DataRow gates = Assert.Single(Table("Pacient"), r => (string)r["Name"] == "Gates");
        Assert.Equal("Bill", gates["N2"]);
        Assert.Equal(1955, Convert.ToInt32(gates["Age"]));
        DataRow row = Assert.Single(Table("NewTable"));
        Assert.Equal(new object[] { "DDD", "FFF" }, new[] { row["CH1"], row["CH2"] });
        }

    [Fact]
    public void DelRawRemovesEveryGatesRowOnly()
        {
        Start();
        string[][] before = TableRows("Pacient");
        // Two AddRaw clicks leave two Gates rows, and DelRaw must remove both while leaving every
        // other row as before.
        Click("AddTable", "AddRaw", "AddRaw", "DelRaw");
        Assert.Equal(before, TableRows("Pacient"));
        }

    [Fact]
    public void ChangeButtonsSetN2OnZabolotnogoOnly()
        {
        Start();
        DataRow[] before = Table("Pacient");
        foreach ( var change in new[] { Tuple.Create("Change1", "John"), Tuple.Create("Change2", "Петро") } )
            {
            Click(change.Item1);
            DataRow[] after = Table("Pacient");
            // This check keeps the loop below from passing with no Заболотного row at all.
            Assert.Contains(after, r => (string)r["Street"] == "Заболотного");
            for ( int i = 0; i < before.Length; i++ )
                Assert.Equal((string)before[i]["Street"] == "Заболотного" ? change.Item2 : before[i]["N2"], after[i]["N2"]);
            }
        }

    [Fact]
    public void AddTableCountsUidAndDropTableRemovesIt()
        {
        Start();
        Click("AddTable", "AddRaw", "AddRaw");
        // The counter column numbers the two inserted rows 1 and 2.
        Assert.Equal(new[] { 1, 2 }, Table("NewTable").Select(r => Convert.ToInt32(r["UID"])));
        Click("DropTable");
        // After the drop, OpenDB fails on the missing table, and ThrowsAny accepts any exception
        // type.
        Assert.ThrowsAny<Exception>(() => Table("NewTable"));
        }

    [Fact]
    public void SetGridViewShowsTheTableAsItIsNow()
        {
        Start();
        Click("AddTable", "AddRaw");
        // A patient without a card number, as Add Raw leaves one where the column has no default.
        new MyDB("db1.mdb", false).DoSQL("UPDATE Pacient SET Number = NULL WHERE Name = 'Gates'");
        // A second click checks that refreshing again neither duplicates nor loses rows.
        Click("SetGridView", "SetGridView");
        Assert.Contains(GridRows(), r => r[1] == "Gates" && r[7] == "");
        Assert.Equal(TableRows("Pacient"), GridRows());
        }

    [Fact]
    public void GridClickShowsSurnameAndCardNumberOfTheSelectedRow()
        {
        Start();
        MethodInfo mouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
        MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        // Column 3 of row 2 is a cell in the third row, so the table needs at least three rows.
        Grid.CurrentCell = Grid[3, 2];
        // OnMouseClick is protected, so reflection raises the grid's MouseClick without real
        // input.
        mouseClick.Invoke(Grid, new object[] { click });
        string[] row = GridRows()[2];
        Assert.Equal(row[1], Field<TextBox>("SelectedName").Text);
        Assert.Equal(row[7], Field<TextBox>("SelectedID").Text);
        // With no cell selected the click changes nothing.
        Grid.ClearSelection();
        Grid.CurrentCell = null;
        mouseClick.Invoke(Grid, new object[] { click });
        Assert.Equal(row[1], Field<TextBox>("SelectedName").Text);
        }

    [Fact]
    public void FailedStatementDoesNotStopTheNext()
        {
        Directory.SetCurrentDirectory(Path.Combine(Root, "Data"));
        MyDB db = new MyDB("db1.mdb", false);
        // No AddTable has run, so this statement fails; with ShowErrors false no message box
        // appears, and the finally block closes the connection so the next call can open it.
        db.DoSQL("INSERT INTO NewTable (CH1, CH2,ID) VALUES ('DDD','FFF',NULL)");
        db.DoSQL("INSERT INTO Pacient (Name, N2, Age) VALUES ('Gates', 'Bill', '1955') ");
        Assert.Single(Table("Pacient"), r => (string)r["Name"] == "Gates");
        }
    }
