/*
 * Edits which kind of database frmMainView uses and the connection settings kept for each kind.
 * Load shows every kind's stored builder values, the selected kind enables only its matching input
 * group, and OK copies just that group into its builder. When the kind differs from
 * frmMainView.FlagDBKind, OK also stores the new kind and raises DBTypeChanged for listeners.
 */
using System;
using System.Windows.Forms;

namespace JobSample
{
    /// <summary>
    /// DB指定画面
    /// </summary>
    public partial class frmSetup : Form
    {
        /// <summary>
        /// データベースの種類が変更されたときのイベント
        /// </summary>
        public event EventHandler DBTypeChanged;

        public frmSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 現在の接続情報で開く
        /// </summary>
        private void frmSetup_Load(object sender, EventArgs e)
        {
            foreach (frmMainView.DBKind kind in Enum.GetValues(typeof(frmMainView.DBKind)))
            {
                cmbDBKind.Items.Add(kind);
            }
            // Setting the selection here fires cmbDBKind_SelectedIndexChanged, so the stored
            // kind's group is enabled before the form appears. All three groups are filled below
            // regardless, so switching kinds shows the values already saved for that kind.
            cmbDBKind.SelectedItem = frmMainView.FlagDBKind;
            txtServer.Text = frmMainView.SqlConnBldr.DataSource;
            txtDatabase.Text = frmMainView.SqlConnBldr.InitialCatalog;
            txtUserID.Text = frmMainView.OraConnBldr.UserID;
            txtPassword.Text = frmMainView.OraConnBldr.Password;
            txtDataSource.Text = frmMainView.OraConnBldr.DataSource;
            txtConnectionString.Text = frmMainView.OleConnBldr.ConnectionString;
        }

        /// <summary>
        /// 選択した種類の入力欄だけ使えるようにする
        /// </summary>
        private void cmbDBKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each group is enabled only when the selected item equals its kind; the disabled
            // groups keep their text, but OK does not save it.
            gbSQLServer.Enabled = cmbDBKind.SelectedItem.Equals(frmMainView.DBKind.SQLServer);
            gbOracle.Enabled = cmbDBKind.SelectedItem.Equals(frmMainView.DBKind.Oracle);
            gbOLEDB.Enabled = cmbDBKind.SelectedItem.Equals(frmMainView.DBKind.OLEDB);
        }

        /// <summary>
        /// OKボタンで選択した種類の接続情報をメイン画面に保持する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmMainView.DBKind kind = (frmMainView.DBKind)cmbDBKind.SelectedItem;
            // Only the builder for the chosen kind changes; the other builders keep their earlier
            // values.
            switch (kind)
            {
                case frmMainView.DBKind.SQLServer:
                    //NT認証のみ、認証情報不要
                    frmMainView.SqlConnBldr.DataSource = txtServer.Text;
                    frmMainView.SqlConnBldr.InitialCatalog = txtDatabase.Text;
                    frmMainView.SqlConnBldr.IntegratedSecurity = true;
                    break;
                case frmMainView.DBKind.Oracle:
                    frmMainView.OraConnBldr.UserID = txtUserID.Text;
                    frmMainView.OraConnBldr.Password = txtPassword.Text;
                    frmMainView.OraConnBldr.DataSource = txtDataSource.Text;
                    break;
                case frmMainView.DBKind.OLEDB:
                    try
                    {
                        // The builder parses the text and throws ArgumentException when it is
                        // malformed. Returning skips the DialogResult assignment at the end, and
                        // this button has no DialogResult of its own, so the dialog stays open for
                        // correction and the kind is not switched.
                        frmMainView.OleConnBldr.ConnectionString = txtConnectionString.Text;
                    }
                    catch (ArgumentException ex)
                    {
                        MessageBox.Show(ex.Message, "エラー情報", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    break;
            }
            // Fires only when the kind changes; saving new settings for the same kind raises
            // nothing.
            if (kind != frmMainView.FlagDBKind)
            {
                frmMainView.FlagDBKind = kind;
                if (DBTypeChanged != null)
                    DBTypeChanged(this, EventArgs.Empty);
            }
            // Set in code rather than on the button so the error path above can keep the dialog
            // open; assigning it closes the modal dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
