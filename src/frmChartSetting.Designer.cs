namespace JobSample
{
    partial class frmChartSetting
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblChartType = new System.Windows.Forms.Label();
            this.cmbChartType = new System.Windows.Forms.ComboBox();
            this.lblXValue = new System.Windows.Forms.Label();
            this.cmbXValue = new System.Windows.Forms.ComboBox();
            this.lblYValue = new System.Windows.Forms.Label();
            this.cmbYValue = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblChartType
            // 
            this.lblChartType.AutoSize = true;
            this.lblChartType.Location = new System.Drawing.Point(12, 15);
            this.lblChartType.Name = "lblChartType";
            this.lblChartType.Text = "チャートの種類";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.Location = new System.Drawing.Point(96, 12);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(176, 20);
            this.cmbChartType.TabIndex = 0;
            // 
            // lblXValue
            // 
            this.lblXValue.AutoSize = true;
            this.lblXValue.Location = new System.Drawing.Point(12, 43);
            this.lblXValue.Name = "lblXValue";
            this.lblXValue.Text = "X軸の列";
            // 
            // cmbXValue
            // 
            this.cmbXValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXValue.Location = new System.Drawing.Point(96, 40);
            this.cmbXValue.Name = "cmbXValue";
            this.cmbXValue.Size = new System.Drawing.Size(176, 20);
            this.cmbXValue.TabIndex = 1;
            // 
            // lblYValue
            // 
            this.lblYValue.AutoSize = true;
            this.lblYValue.Location = new System.Drawing.Point(12, 71);
            this.lblYValue.Name = "lblYValue";
            this.lblYValue.Text = "Y軸の列";
            // 
            // cmbYValue
            // 
            this.cmbYValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYValue.Location = new System.Drawing.Point(96, 68);
            this.cmbYValue.Name = "cmbYValue";
            this.cmbYValue.Size = new System.Drawing.Size(176, 20);
            this.cmbYValue.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(116, 101);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 101);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "キャンセル";
            // 
            // frmChartSetting
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 136);
            this.Controls.Add(this.lblChartType);
            this.Controls.Add(this.cmbChartType);
            this.Controls.Add(this.lblXValue);
            this.Controls.Add(this.cmbXValue);
            this.Controls.Add(this.lblYValue);
            this.Controls.Add(this.cmbYValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChartSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "チャート設定";
            this.Load += new System.EventHandler(this.frmChartSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChartType;
        private System.Windows.Forms.ComboBox cmbChartType;
        private System.Windows.Forms.Label lblXValue;
        private System.Windows.Forms.ComboBox cmbXValue;
        private System.Windows.Forms.Label lblYValue;
        private System.Windows.Forms.ComboBox cmbYValue;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
