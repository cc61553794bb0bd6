/*
 * Asks for one SQL parameter's value and DbType. The caller sets the name, and optionally the
 * value and type, through the properties, shows the dialog, then reads them back after OK, which
 * stays disabled until some value is entered.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JobSample
{
    /// <summary>
    /// SQLパラメータの値と型の指定画面
    /// </summary>
    public partial class frmSetSQLParam : Form
    {
        public frmSetSQLParam()
        {
            InitializeComponent();
            // Every DbType member is offered, with String preselected so SQLParamType has a value
            // even if the caller never sets it.
            foreach (DbType dbType in Enum.GetValues(typeof(DbType)))
            {
                cmbParamType.Items.Add(dbType);
            }
            cmbParamType.SelectedItem = DbType.String;
        }

        /// <summary>
        /// 画面に表示するパラメータ名
        /// </summary>
        public string SQLParamName
        {
            get { return lblParamName.Text; }
            set { lblParamName.Text = value; }
        }
        /// <summary>
        /// 入力されたパラメータの値 (空文字の間はOKボタンを押せない)
        /// </summary>
        public string SQLParamValue
        {
            get { return txtParamValue.Text; }
            set { txtParamValue.Text = value; }
        }
        /// <summary>
        /// 選択されたパラメータの型
        /// </summary>
        public DbType SQLParamType
        {
            get { return (DbType)cmbParamType.SelectedItem; }
            set { cmbParamType.SelectedItem = value; }
        }

        /// <summary>
        /// 値が入力されたときだけOKボタンを押せるようにする
        /// </summary>
        private void txtParamValue_TextChanged(object sender, EventArgs e)
        {
            // Also runs when the caller assigns SQLParamValue, so a preset non-empty value enables
            // OK at once; a value made only of spaces still counts as entered.
            btnOK.Enabled = txtParamValue.Text != "";
        }
    }
}
