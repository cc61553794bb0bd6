namespace JobSample
{
    partial class frmChart
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmChart
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "frmChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "チャート表示";
            this.Load += new System.EventHandler(this.frmChart_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChart_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
