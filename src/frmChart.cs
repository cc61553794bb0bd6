/*
 * Borrows the single chart owned by frmMainView and fills this window with it, then gives it back
 * when the window closes.
 */
using System;
using System.Windows.Forms;

namespace JobSample
{
    /// <summary>
    /// チャート表示画面
    /// </summary>
    public partial class frmChart : Form
    {
        public frmChart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メイン画面のチャートを画面いっぱいに表示する
        /// </summary>
        private void frmChart_Load(object sender, EventArgs e)
        {
            frmMainView.MainChart.Dock = DockStyle.Fill;
            // A control has only one parent, so adding it here takes it out of the main view's
            // controls while this window is open.
            this.Controls.Add(frmMainView.MainChart);
        }

        /// <summary>
        /// 閉じるときはチャートを手放す (フォームと一緒に破棄されないように)
        /// </summary>
        private void frmChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dock stays Fill after removal, so whoever hosts the chart next gets it docked the
            // same way.
            this.Controls.Remove(frmMainView.MainChart);
        }
    }
}
