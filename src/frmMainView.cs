using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml; //XML
using System.Windows.Forms.DataVisualization.Charting; //chart

using Oracle.DataAccess.Client;

#pragma warning disable 1591

namespace JobSample
{
    /// <summary>
    /// メイン画面
    /// </summary>
    public partial class frmMainView : Form
    {
        /// <summary>
        /// StrSQLプロパティの文字列をスペースで分別するための配列
        /// </summary>
        private static readonly char[] carrSep = new char[] { ' ', '\n' };
    }
}
