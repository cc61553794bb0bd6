/*
 * Lets the user choose a chart type and the X and Y columns for the shared frmMainView.MainChart,
 * then rebuilds that chart's single series from the choices. Load reads the chart's bound table
 * and its current first series, and OK writes back to the same chart, so the chart must already
 * have a DataTable as its data source before this dialog opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace JobSample
{
    /// <summary>
    /// チャート設定画面
    /// </summary>
    public partial class frmChartSetting : Form
    {
        public frmChartSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// チャートの種類と取得データの列を選択肢にして、現在の設定で開く
        /// </summary>
        private void frmChartSetting_Load(object sender, EventArgs e)
        {
            foreach (SeriesChartType chartType in Enum.GetValues(typeof(SeriesChartType)))
            {
                cmbChartType.Items.Add(chartType);
            }
            // Default choice, used when the chart has no series yet; it is replaced below when one
            // exists.
            cmbChartType.SelectedItem = SeriesChartType.Column;
            foreach (DataColumn column in ((DataTable)frmMainView.MainChart.DataSource).Columns)
            {
                cmbXValue.Items.Add(column.ColumnName);
                //Y軸は数値の列のみ
                TypeCode typeCode = Type.GetTypeCode(column.DataType);
                // TypeCode numbers the numeric types contiguously from SByte to Decimal, so
                // integer, floating and decimal columns pass: an Int32 column is offered for Y,
                // while String, Boolean and DateTime columns appear only for X.
                if (typeCode >= TypeCode.SByte && typeCode <= TypeCode.Decimal)
                    cmbYValue.Items.Add(column.ColumnName);
            }
            // Only the first series is read back, which matches the single series that btnOK_Click
            // creates.
            if (frmMainView.MainChart.Series.Count > 0)
            {
                Series series = frmMainView.MainChart.Series[0];
                cmbChartType.SelectedItem = series.ChartType;
                cmbXValue.SelectedItem = series.XValueMember;
                cmbYValue.SelectedItem = series.YValueMembers;
            }
        }

        /// <summary>
        /// OKボタンで選択内容をメイン画面のチャートに設定する
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Chart chart = frmMainView.MainChart;
            // Clearing both collections first leaves exactly one area and one series after every
            // OK, so repeated confirmations never stack series. An empty X or Y choice becomes an
            // empty string through Convert.ToString.
            chart.ChartAreas.Clear();
            chart.Series.Clear();
            chart.ChartAreas.Add("ChartArea1");
            Series series = chart.Series.Add("Series1");
            series.ChartType = (SeriesChartType)cmbChartType.SelectedItem;
            series.XValueMember = Convert.ToString(cmbXValue.SelectedItem);
            series.YValueMembers = Convert.ToString(cmbYValue.SelectedItem);
        }
    }
}
