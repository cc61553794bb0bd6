/*
 * Drives the main form through its buttons and checks the results. Each test gets a new temporary
 * SQLite file holding three goods rows, reached through the factory registered as
 * Oracle.DataAccess.Client, and a newly shown frmMainView whose static settings point at that
 * file. A dialog that a click opens is answered by OnOpen, which has to be armed before the click,
 * because the tests expect the dialog to be answered by the time PerformClick returns; its
 * WinForms Timer can tick inside the dialog's own message loop. The settings are static members of
 * frmMainView, so the constructor resets them for every test and parallel runs are turned off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JobSample.Tests
{
    /// <summary>
    /// メイン画面のボタンを押し、開いたダイアログやメッセージボックスに Timer から答える
    /// </summary>
    public class MainViewTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, and SQLite opens an empty file as a new database,
        /// so the constructor's create table works. xUnit builds one instance per test, so each
        /// test gets its own file, which Dispose deletes.
        /// </summary>
        private readonly string dbPath = Path.GetTempFileName();
        private readonly frmMainView main = new frmMainView();

        public MainViewTests()
        {
            //Oracle のスタンドイン経由で一時 SQLite ファイルに行を用意する
            Query("create table goods(id integer primary key, name text not null unique, price real)");
            // The unique constraint on name is what
            // IndividualUpdateKeepsGoingAndShowsFailedRowError breaks on purpose. Rows are in id
            // order, so row index 1 in the grid is みかん.
            Query("insert into goods values(1, @p0, 120), (2, @p1, 80), (3, @p2, 300)", "りんご", "みかん", "ぶどう");
            // These statics outlive a test. A test that switches the kind, for example to
            // SQLServer, would otherwise leave the next test's main form on that kind, so they are
            // set again before every Show.
            frmMainView.FlagDBKind = frmMainView.DBKind.Oracle;
            frmMainView.OraConnBldr = new Oracle.DataAccess.Client.OracleConnectionStringBuilder { DataSource = dbPath };
            frmMainView.StrSQL = "select * from goods order by id";
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            File.Delete(dbPath);
        }

        private object Query(string sql, params object[] values)
        {
            // DbProviderFactories looks the name up in the registrations in the application's
            // configuration. This reads and writes the same file as the form, on a separate
            // connection, so checks see only what was actually saved.
            using (DbConnection conn = DbProviderFactories.GetFactory("Oracle.DataAccess.Client").CreateConnection())
            using (DbCommand cmd = conn.CreateCommand())
            {
                // The connection string uses SQLite syntax and is set directly, without the Oracle
                // builder.
                conn.ConnectionString = "Data Source=" + dbPath;
                conn.Open();
                cmd.CommandText = sql;
                // Each value is bound to a name built from its position, so ("りんご", "みかん", "ぶどう")
                // become @p0, @p1 and @p2, matching the placeholders in the SQL.
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter param = cmd.CreateParameter();
                    param.ParameterName = "@p" + i;
                    param.Value = values[i];
                    cmd.Parameters.Add(param);
                }
                // ExecuteScalar gives the first column of the first row. For create and insert
                // that result is just ignored.
                return cmd.ExecuteScalar();
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Controls.Find searches every nested level. Single throws when no control or more
            // than one control has the name, so a renamed control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            // Depth-first and parent-first: each child comes before its own descendants. It is
            // used on the save dialog, whose controls are picked by type and order rather than by
            // name.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private void Click(string name)
        {
            Find<Button>(main, name).PerformClick();
        }

        private DataGridView Grid
        {
            get { return Find<DataGridView>(main, "dgvView"); }
        }

        /// <summary>
        /// 次に開くフォームのうち match に合うものを act で操作する
        /// </summary>
        private static void OnOpen(Func<Form, bool> match, Action<Form> act)
        {
            // A WinForms Timer ticks only while a message loop runs on this thread, which here
            // means inside a dialog's modal loop. It polls every 50 ms until a matching form
            // appears.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The main form is also in OpenForms, so match has to exclude it. Forms that are
                // not visible are skipped, so a form that has just closed is not taken again.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                // The timer is disposed before act runs. act may block in a nested dialog, for
                // example through PerformClick, and a still-running timer would call act again on
                // the same form; act may also arm a new OnOpen for the next dialog.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        private static void OnOpen<T>(Action<T> act) where T : Form
        {
            OnOpen(f => f is T, f => act((T)f));
        }

        private static void Setup(frmMainView.DBKind kind, string textBox, string text, string button)
        {
            // The kind is selected as a DBKind value, so this only works if the combo box holds
            // enum values rather than strings.
            OnOpen<frmSetup>(f =>
            {
                Find<ComboBox>(f, "cmbDBKind").SelectedItem = kind;
                Find<TextBox>(f, textBox).Text = text;
                Find<Button>(f, button).PerformClick();
            });
        }

        [Fact]
        public void StartDisablesUpdateChartAndSave()
        {
            Assert.Equal("メイン画面", main.Text);
            Assert.False(Find<Button>(main, "btnUpdate").Enabled);
            Assert.False(Find<Button>(main, "btnShowChart").Enabled);
            Assert.False(Find<Button>(main, "btnToXml").Enabled);
        }

        [Fact]
        public void SetupStoresKindAndConnectionAndChangeOfKindClearsGrid()
        {
            // The kind is set to SQLServer and the Oracle builder is emptied, so both values
            // asserted below can only have come from the dialog.
            frmMainView.FlagDBKind = frmMainView.DBKind.SQLServer;
            frmMainView.OraConnBldr = new Oracle.DataAccess.Client.OracleConnectionStringBuilder();
            Setup(frmMainView.DBKind.Oracle, "txtDataSource", dbPath, "btnOK");
            Click("btnSetup");
            Assert.Equal(frmMainView.DBKind.Oracle, frmMainView.FlagDBKind);
            Assert.Equal(dbPath, frmMainView.OraConnBldr.DataSource);
            Click("btnExec");
            // A successful fetch shows that the stored Data Source leads to a working connection;
            // the grid then has a DataSource that later steps can watch.
            Assert.NotNull(Grid.DataSource);

            //キャンセルでは何も変わらない
            Setup(frmMainView.DBKind.SQLServer, "txtServer", "dbserver", "btnCancel");
            // Cancel is expected to keep both the stored kind and the grid's data.
            Click("btnSetup");
            Assert.Equal(frmMainView.DBKind.Oracle, frmMainView.FlagDBKind);
            Assert.NotNull(Grid.DataSource);

            Setup(frmMainView.DBKind.SQLServer, "txtServer", "dbserver", "btnOK");
            Click("btnSetup");
            Assert.Equal(frmMainView.DBKind.SQLServer, frmMainView.FlagDBKind);
            // Only a server name was typed, so integrated security is expected to be on. Changing
            // the kind is expected to clear the grid.
            Assert.Equal("dbserver", frmMainView.SqlConnBldr.DataSource);
            Assert.True(frmMainView.SqlConnBldr.IntegratedSecurity);
            Assert.Null(Grid.DataSource);
        }

        [Fact]
        public void SetupStaysOpenOnMalformedOleDbString()
        {
            bool stillOpen = false;
            OnOpen<frmSetup>(f =>
            {
                Find<ComboBox>(f, "cmbDBKind").SelectedItem = frmMainView.DBKind.OLEDB;
                // "abc" has no '=', which DbConnectionStringBuilder's parser rejects with an
                // ArgumentException; the OleDb builder here inherits that parser.
                Find<TextBox>(f, "txtConnectionString").Text = "abc";
                // It is armed before OK is pressed, because that press blocks until the error box
                // is closed.
                OnOpen(m => m.Text == "エラー情報", m => m.Close());
                Find<Button>(f, "btnOK").PerformClick();
                // It is armed only after the error box has closed. It finds a frmSetup only if the
                // setup form is still visible, then cancels it so the outer Click can return.
                OnOpen<frmSetup>(g =>
                {
                    stillOpen = true;
                    Find<Button>(g, "btnCancel").PerformClick();
                });
            });
            Click("btnSetup");
            Assert.True(stillOpen);
            // Cancel leaves the kind that the constructor set.
            Assert.Equal(frmMainView.DBKind.Oracle, frmMainView.FlagDBKind);
        }

        [Fact]
        public void SqlStatementOpensOnCurrentSqlAndStoresTypedSql()
        {
            string shown = null;
            OnOpen<frmSQLStatement>(f =>
            {
                TextBox txtSQL = Find<TextBox>(f, "txtSQL");
                shown = txtSQL.Text;
                txtSQL.Text = "select name from goods";
                Find<Button>(f, "btnOK").PerformClick();
            });
            Click("btnSQL");
            // The dialog has to show the SQL stored in the static when it opens.
            Assert.Equal("select * from goods order by id", shown);
            Assert.Equal("select name from goods", frmMainView.StrSQL);
        }

        [Fact]
        public void FetchFillsGridAndEnablesButtons()
        {
            Click("btnExec");
            // The three rows seeded in the constructor, in id order.
            Assert.Equal(3, ((DataTable)Grid.DataSource).Rows.Count);
            Assert.Equal("みかん", Grid.Rows[1].Cells["name"].Value);
            Assert.True(Find<Button>(main, "btnUpdate").Enabled);
            Assert.True(Find<Button>(main, "btnShowChart").Enabled);
            Assert.True(Find<Button>(main, "btnToXml").Enabled);

            //実行に失敗したら前の行は出さず、更新もさせない
            frmMainView.StrSQL = "select * from goods where abs(-9223372036854775808) > 0";
            // The failure is expected to show a box titled SQL実行エラー, which is closed so that Click
            // can return.
            OnOpen(f => f.Text == "SQL実行エラー", f => f.Close());
            Click("btnExec");
            // The rows fetched earlier must be gone and update disabled after the failure.
            Assert.Null(Grid.DataSource);
            Assert.False(Find<Button>(main, "btnUpdate").Enabled);
        }

        [Fact]
        public void FetchAsksParameterValueAndFilters()
        {
            // The :id placeholder is expected to make the form ask for its value through
            // frmSetSQLParam before running the query.
            frmMainView.StrSQL = "select * from goods where id >= :id";
            string name = null;
            bool okBeforeValue = true;
            OnOpen<frmSetSQLParam>(f =>
            {
                name = f.SQLParamName;
                // OK has to be disabled until a value is typed.
                okBeforeValue = Find<Button>(f, "btnOK").Enabled;
                Find<TextBox>(f, "txtParamValue").Text = "2";
                Find<Button>(f, "btnOK").PerformClick();
            });
            Click("btnExec");
            Assert.Equal(":id", name);
            Assert.False(okBeforeValue);
            // Value 2 keeps ids 2 and 3. SQLite integers come back as Int64, hence 2L and 3L.
            Assert.Equal(new object[] { 2L, 3L }, ((DataTable)Grid.DataSource).Rows.Cast<DataRow>().Select(r => r["id"]));
        }

        [Fact]
        public void FetchWithoutSqlShowsError()
        {
            frmMainView.StrSQL = "";
            string message = null;
            OnOpen(f => f.Text == "エラー情報", f =>
            {
                // The message box form keeps its text in the private field msgbox_text, which is
                // read here through reflection.
                message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.Close();
            });
            Click("btnExec");
            Assert.Equal("SQL文が設定されていません。", message);
            // After the error the main form has to be usable again.
            Assert.True(main.Enabled);
        }

        [Fact]
        public void EditingCellColoursIt()
        {
            Click("btnExec");
            Grid.CurrentCell = Grid.Rows[0].Cells["price"];
            Grid.BeginEdit(true);
            // Starting an edit is expected to turn that cell yellow.
            Assert.Equal(Color.Yellow, Grid.Rows[0].Cells["price"].Style.BackColor);
        }

        [Fact]
        public void BulkUpdateWritesEditedCell()
        {
            Click("btnExec");
            Grid.Rows[2].Cells["price"].Value = 350;
            // The current cell is moved to another row, so that row 2 is not the current row when
            // the update runs.
            Grid.CurrentCell = Grid.Rows[0].Cells["id"];
            Click("btnUpdate");
            // This reads the file through a separate connection, so it checks what was actually
            // written.
            Assert.Equal(350.0, Convert.ToDouble(Query("select price from goods where id = 3")));
        }

        [Fact]
        public void IndividualUpdateKeepsGoingAndShowsFailedRowError()
        {
            Find<RadioButton>(main, "rbIndividual").Checked = true;
            Click("btnExec");
            // A second みかん breaks the unique constraint on name, so this row has to fail.
            Grid.Rows[0].Cells["name"].Value = "みかん"; //一意制約違反
            Grid.Rows[2].Cells["price"].Value = 500;
            Grid.CurrentCell = Grid.Rows[1].Cells["id"];
            Click("btnUpdate");
            // Row 3 is saved even though row 0 failed before it; row 0 keeps its old name in the
            // file and shows error text in the grid.
            Assert.Equal(500.0, Convert.ToDouble(Query("select price from goods where id = 3")));
            Assert.Equal("りんご", Query("select name from goods where id = 1"));
            Assert.NotEqual("", Grid.Rows[0].ErrorText);

            //行見出しのクリック
            Rectangle header = Grid.GetRowDisplayRectangle(0, false);
            // OnMouseClick is protected, so it is called through reflection. The row's display
            // rectangle starts at its header cell, so a point 5 pixels in from its corner hits the
            // row header.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid,
                new object[] { new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0) });
            Label lblErrorText = Find<Label>(main, "lblErrorText");
            Assert.True(lblErrorText.Visible);
            // The label shows the row's error text after the prefix エラー内容：.
            Assert.Equal("エラー内容：" + Grid.Rows[0].ErrorText, lblErrorText.Text);
        }

        /// <summary>
        /// データ取得の後、チャート設定で折れ線、X軸 name、Y軸 price を選ぶ。Y軸の選択肢を返す
        /// </summary>
        private string[] FetchAndSetUpChart()
        {
            string[] yItems = null;
            Click("btnExec");
            OnOpen<frmChartSetting>(f =>
            {
                Find<ComboBox>(f, "cmbChartType").SelectedItem = SeriesChartType.Line;
                Find<ComboBox>(f, "cmbXValue").SelectedItem = "name";
                ComboBox cmbYValue = Find<ComboBox>(f, "cmbYValue");
                // The choices are read before price is selected, so the caller sees the list
                // exactly as the dialog offered it.
                yItems = cmbYValue.Items.Cast<string>().ToArray();
                cmbYValue.SelectedItem = "price";
                Find<Button>(f, "btnOK").PerformClick();
            });
            Click("btnChartSetting");
            return yItems;
        }

        [Fact]
        public void ChartSettingOffersNumericYColumnsAndSetsMainChart()
        {
            // Only the numeric columns are offered for the Y axis; name is text.
            Assert.Equal(new[] { "id", "price" }, FetchAndSetUpChart());
            Series series = frmMainView.MainChart.Series.Single();
            Assert.Equal(SeriesChartType.Line, series.ChartType);
            Assert.Equal("name", series.XValueMember);
            Assert.Equal("price", series.YValueMembers);
        }

        [Fact]
        public void ShowChartHoldsOnePointPerRowAndShowsAgain()
        {
            FetchAndSetUpChart();
            // The second pass checks that the chart can be shown again after its first form has
            // closed.
            for (int i = 0; i < 2; i++)
            {
                Form shownOn = null;
                int points = 0;
                OnOpen<frmChart>(f =>
                {
                    // The shared MainChart is expected to have been placed on the frmChart that is
                    // shown.
                    shownOn = (Form)frmMainView.MainChart.Parent;
                    points = frmMainView.MainChart.Series[0].Points.Count;
                    f.Close();
                });
                Click("btnShowChart");
                Assert.IsType<frmChart>(shownOn);
                // One point per fetched row.
                Assert.Equal(3, points);
            }
        }

        [Fact]
        public void SaveWritesRowsAsShiftJisXml()
        {
            // The XML path is derived from the temporary path, for example /tmp/tmpA1.tmp gives
            // /tmp/tmpA1.xml.
            string xmlPath = Path.ChangeExtension(dbPath, ".xml");
            Click("btnExec");
            //Mono の保存ダイアログ: 2つ目の ComboBox がファイル名
            OnOpen(f => f.Text == "Save As", f =>
            {
                Descendants(f).OfType<ComboBox>().ElementAt(1).Text = xmlPath;
                Descendants(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            Click("btnToXml");
            // The file is read as Shift_JIS, so the Japanese name below matches only if it was
            // written in that encoding.
            string xml = File.ReadAllText(xmlPath, Encoding.GetEncoding("Shift_JIS"));
            File.Delete(xmlPath);
            Assert.Contains("<name>ぶどう</name>", xml);
            // Splitting on the element counts its occurrences: three DataTable1 elements give four
            // pieces, minus one is 3, one element per row.
            Assert.Equal(3, xml.Split(new[] { "<DataTable1>" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void AppInfoOpensAndClosesAndCloseEndsMainView()
        {
            string info = null;
            OnOpen<AppInfo>(f =>
            {
                info = Find<Label>(f, "lblAppInfo").Text;
                Find<Button>(f, "btnOK").PerformClick();
            });
            Click("btnHelp");
            Assert.StartsWith("JobSample", info);
            // OK must have closed or hidden the info form.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AppInfo && f.Visible);
            Click("btnClose");
            // Close is expected to dispose the main form; Dispose later calls Dispose again on it.
            Assert.True(main.IsDisposed);
        }
    }
}
