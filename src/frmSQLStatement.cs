/*
 * Edits the SQL text kept in frmMainView.StrSQL: Load copies it into the multiline box, and only
 * OK writes the edited text back, so Cancel leaves the stored statement unchanged.
 */
using System;
using System.Windows.Forms;

namespace JobSample
{
    /// <summary>
    /// SQL指定画面
    /// </summary>
    public partial class frmSQLStatement : Form
    {
        public frmSQLStatement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 現在のSQL文で開く
        /// </summary>
        private void frmSQLStatement_Load(object sender, EventArgs e)
        {
            txtSQL.Text = frmMainView.StrSQL;
        }

        /// <summary>
        /// OKボタンで入力したSQL文をメイン画面に保持する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            frmMainView.StrSQL = txtSQL.Text;
        }
    }
}
