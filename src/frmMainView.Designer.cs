#pragma warning disable 1591

using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JobSample
{
    partial class frmMainView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbHowToUpdate = new System.Windows.Forms.GroupBox();
            this.rbIndividual = new System.Windows.Forms.RadioButton();
            this.rbBulk = new System.Windows.Forms.RadioButton();
            this.btnToXml = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnSQL = new System.Windows.Forms.Button();
            this.btnShowChart = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnExec = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnChartSetting = new System.Windows.Forms.Button();
            this.dgvView = new System.Windows.Forms.DataGridView();
            this.lblErrorText = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbHowToUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dgvView);
            this.panel1.Controls.Add(this.lblErrorText);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 525);
            this.panel1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbHowToUpdate);
            this.panel2.Controls.Add(this.btnToXml);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Controls.Add(this.btnSQL);
            this.panel2.Controls.Add(this.btnShowChart);
            this.panel2.Controls.Add(this.btnSetup);
            this.panel2.Controls.Add(this.btnHelp);
            this.panel2.Controls.Add(this.btnExec);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnChartSetting);
            this.panel2.Location = new System.Drawing.Point(782, 0);
            this.panel2.MinimumSize = new System.Drawing.Size(172, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(172, 509);
            this.panel2.TabIndex = 2;
            // 
            // gbHowToUpdate
            // 
            this.gbHowToUpdate.Controls.Add(this.rbIndividual);
            this.gbHowToUpdate.Controls.Add(this.rbBulk);
            this.gbHowToUpdate.Location = new System.Drawing.Point(17, 190);
            this.gbHowToUpdate.Name = "gbHowToUpdate";
            this.gbHowToUpdate.Size = new System.Drawing.Size(138, 66);
            this.gbHowToUpdate.TabIndex = 4;
            this.gbHowToUpdate.TabStop = false;
            this.gbHowToUpdate.Text = "更新方法";
            // 
            // rbIndividual
            // 
            this.rbIndividual.AutoSize = true;
            this.rbIndividual.Location = new System.Drawing.Point(7, 42);
            this.rbIndividual.Name = "rbIndividual";
            this.rbIndividual.Size = new System.Drawing.Size(71, 16);
            this.rbIndividual.TabIndex = 5;
            this.rbIndividual.Text = "個別更新";
            this.rbIndividual.UseVisualStyleBackColor = true;
            // 
            // rbBulk
            // 
            this.rbBulk.AutoSize = true;
            this.rbBulk.Checked = true;
            this.rbBulk.Location = new System.Drawing.Point(7, 19);
            this.rbBulk.Name = "rbBulk";
            this.rbBulk.Size = new System.Drawing.Size(71, 16);
            this.rbBulk.TabIndex = 4;
            this.rbBulk.TabStop = true;
            this.rbBulk.Text = "一括更新";
            this.rbBulk.UseVisualStyleBackColor = true;
            // 
            // btnToXml
            // 
            this.btnToXml.Enabled = false;
            this.btnToXml.Location = new System.Drawing.Point(17, 361);
            this.btnToXml.Name = "btnToXml";
            this.btnToXml.Size = new System.Drawing.Size(138, 23);
            this.btnToXml.TabIndex = 8;
            this.btnToXml.Text = "保存";
            this.btnToXml.UseVisualStyleBackColor = true;
            this.btnToXml.Click += new System.EventHandler(this.btnToXml_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Enabled = false;
            this.btnUpdate.Location = new System.Drawing.Point(17, 161);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(138, 23);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnSQL
            // 
            this.btnSQL.Location = new System.Drawing.Point(17, 71);
            this.btnSQL.Name = "btnSQL";
            this.btnSQL.Size = new System.Drawing.Size(138, 23);
            this.btnSQL.TabIndex = 1;
            this.btnSQL.Text = "SQL指定";
            this.btnSQL.UseVisualStyleBackColor = true;
            this.btnSQL.Click += new System.EventHandler(this.btnSQL_Click);
            // 
            // btnShowChart
            // 
            this.btnShowChart.Enabled = false;
            this.btnShowChart.Location = new System.Drawing.Point(17, 314);
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(138, 23);
            this.btnShowChart.TabIndex = 7;
            this.btnShowChart.Text = "チャート表示";
            this.btnShowChart.UseVisualStyleBackColor = true;
            this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Location = new System.Drawing.Point(17, 32);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(138, 23);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "DB指定";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(17, 433);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(138, 23);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "アプリ情報";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnExec
            // 
            this.btnExec.Location = new System.Drawing.Point(17, 115);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(138, 23);
            this.btnExec.TabIndex = 2;
            this.btnExec.Text = "データ取得";
            this.btnExec.UseVisualStyleBackColor = true;
            this.btnExec.Click += new System.EventHandler(this.btnExec_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(17, 472);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(138, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnChartSetting
            // 
            this.btnChartSetting.Location = new System.Drawing.Point(17, 270);
            this.btnChartSetting.Name = "btnChartSetting";
            this.btnChartSetting.Size = new System.Drawing.Size(138, 23);
            this.btnChartSetting.TabIndex = 6;
            this.btnChartSetting.Text = "チャート設定";
            this.btnChartSetting.UseVisualStyleBackColor = true;
            this.btnChartSetting.Click += new System.EventHandler(this.btnChartSetting_Click);
            // 
            // dgvView
            // 
            this.dgvView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvView.Location = new System.Drawing.Point(0, 0);
            this.dgvView.Name = "dgvView";
            this.dgvView.RowTemplate.Height = 21;
            this.dgvView.Size = new System.Drawing.Size(700, 509);
            this.dgvView.TabIndex = 1;
            this.dgvView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvView_CellBeginEdit);
            this.dgvView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvView_CellEndEdit);
            this.dgvView.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvView_RowHeaderMouseClick);
            this.dgvView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvView_MouseClick);
            this.dgvView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvView_RowsAdded);
            // 
            // lblErrorText
            // 
            this.lblErrorText.AutoSize = true;
            this.lblErrorText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblErrorText.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblErrorText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblErrorText.Location = new System.Drawing.Point(0, 509);
            this.lblErrorText.Name = "lblErrorText";
            this.lblErrorText.Size = new System.Drawing.Size(79, 16);
            this.lblErrorText.TabIndex = 8;
            this.lblErrorText.Text = "エラー内容:";
            this.lblErrorText.Visible = false;
            // 
            // frmMainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 525);
            this.Controls.Add(this.panel1);
            this.Name = "frmMainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "メイン画面";
            this.Load += new System.EventHandler(this.frmMainView_Load);
            this.Resize += new System.EventHandler(this.frmMainView_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.gbHowToUpdate.ResumeLayout(false);
            this.gbHowToUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Oracleの接続文字列を扱うビルダー
        /// </summary>
        static Oracle.DataAccess.Client.OracleConnectionStringBuilder oraConnBldr = new Oracle.DataAccess.Client.OracleConnectionStringBuilder();
        /// <summary>
        /// SQLServerの接続文字列を扱うビルダー
        /// </summary>
        static System.Data.SqlClient.SqlConnectionStringBuilder sqlConnBldr = new System.Data.SqlClient.SqlConnectionStringBuilder();
        /// <summary>
        /// OleDbの接続文字列を扱うビルダー
        /// </summary>
        static System.Data.OleDb.OleDbConnectionStringBuilder oleConnBldr = new System.Data.OleDb.OleDbConnectionStringBuilder();
        /// <summary>
        /// データベースの種類を指定するためのenum
        /// </summary>
        public enum DBKind
        {
            /// <summary>
            /// SQLServer
            /// </summary>
            SQLServer = 0,
            /// <summary>
            /// Oracle
            /// </summary>
            Oracle = 1,
            /// <summary>
            /// Oledb
            /// </summary>
            OLEDB = 2
        }
        /// <summary>
        /// 現在のデータベースの種類を保持するフラグ
        /// </summary>
        static DBKind flagDBKind = DBKind.SQLServer;

        /// <summary>
        /// メインビューのコンストラクタ
        /// </summary>
        public frmMainView()
        {
            InitializeComponent();
            //フォームのリサイズ用のおまじない
            this.panel1.Parent = this;
            this.panel1.Dock = DockStyle.Fill;
            this.panel2.Parent = this;
            this.panel2.Dock = DockStyle.Right;
        }

        /// <summary>
        /// メインビューロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMainView_Load(object sender, EventArgs e)
        {
            //フォームのリサイズ用のおまじない
            this.dgvView.Parent = this.panel1;
            this.dgvView.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// DB指定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            frmSetup frmSetupDB = new frmSetup();
            //データベースの種類が変更されたときのイベント登録
            //別フォームにデリゲートで指定
            frmSetupDB.DBTypeChanged += new EventHandler(DBType_Changed);
            //ダイアログの親を指定
            frmSetupDB.Owner = this;
            frmSetupDB.ShowDialog();
            //登録したイベントを解除
            frmSetupDB.DBTypeChanged -= new EventHandler(DBType_Changed);
            frmSetupDB.Dispose();
        }

        /// <summary>
        /// 閉じるボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SQL指定ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSQL_Click(object sender, EventArgs e)
        {
            frmSQLStatement frmSQLStatementView = new frmSQLStatement();
            frmSQLStatementView.Owner = this;
            frmSQLStatementView.ShowDialog();
            frmSQLStatementView.Dispose();
        }
        /// <summary>
        /// SQLの実行ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExec_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            if (strSQL == null || strSQL == "")
            {
                MessageBox.Show("SQL文が設定されていません。", "エラー情報", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                return;
            };

            bool blnGetParameters = false;
            System.Data.Common.DbConnection conn = null;
            System.Data.Common.DbCommand cmd = null;
            System.Data.Common.DbCommandBuilder cb = null;
            string strParamMark;
            System.Func<int> finallyPhase = () =>
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (cb != null)
                {
                    cb.Dispose();
                }
                return 0; //コンパイラの都合で戻り値ほしい
            };
            System.Data.Common.DbProviderFactory dbpFactory;

            try
            {
                switch (FlagDBKind)
                {
                    case DBKind.OLEDB:
                        dbpFactory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.OleDb");//戻り値がほしいので保持
                        conn = dbpFactory.CreateConnection();
                        conn.ConnectionString = OleConnBldr.ConnectionString;
                        blnGetParameters = strSQL.Contains("?");//簡易チェック
                        strParamMark = "?";
                        break;
                    case DBKind.Oracle:
                        dbpFactory = System.Data.Common.DbProviderFactories.GetFactory("Oracle.DataAccess.Client");//戻り値がほしいので保持
                        conn = dbpFactory.CreateConnection();
                        conn.ConnectionString = OraConnBldr.ConnectionString;
                        blnGetParameters = strSQL.Contains(":");//簡易チェック
                        strParamMark = ":";
                        break;
                    case DBKind.SQLServer:
                        dbpFactory = System.Data.Common.DbProviderFactories.GetFactory("System.Data.SqlClient");
                        conn = dbpFactory.CreateConnection();
                        conn.ConnectionString = SqlConnBldr.ConnectionString;
                        blnGetParameters = strSQL.Contains("@");//簡易チェック
                        strParamMark = "@";
                        break;
                    default:
                        this.Enabled = true;
                        return; //デフォルトはありえない
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー情報", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show("接続情報が誤っています。", "エラー情報", MessageBoxButtons.OK, MessageBoxIcon.Error);
                finallyPhase();
                this.Enabled = true;
                return;
            }
            
            //SQLコマンドの生成
            cmd = dbpFactory.CreateCommand();
            cmd.Connection = conn;
            cmd.CommandText = strSQL;

            da = dbpFactory.CreateDataAdapter();
            da.ContinueUpdateOnError = rbIndividual.Checked;
            da.SelectCommand = cmd;
            //SQL文に@Foo 等がある場合はパラメータ解析
            if (blnGetParameters)
            {
                using (frmSetSQLParam fSetSQLParam = new frmSetSQLParam())
                {
                    fSetSQLParam.SQLParamValue = ""; //OKボタンを抑止するため
                    //改行を半角スペースに置き換えるのは外部パラメータのstringをSQL文に含んだ場合に対処するため
                    var splText = strSQL.Replace(Environment.NewLine, " ");
                    //Oracleの代入演算子:=をパラメータと誤認しないよう削っておく
                    if (flagDBKind == DBKind.Oracle)
                        splText = splText.Replace(":=", "");

                    foreach (string tempstr in splText.Split(carrSep))
                    //改行も拾うので空白が配列に入る可能性アリ
                    {
                        if (tempstr.StartsWith(strParamMark))
                        {
                            System.Data.Common.DbParameter dbpParam = dbpFactory.CreateParameter();
                            //Oracleとそれ以外でParameterNameの指定方法が違う
                            if (FlagDBKind == DBKind.Oracle)
                                dbpParam.ParameterName = tempstr.Substring(1);
                            else
                                dbpParam.ParameterName = tempstr;
                            //フォームクラスの引数セット
                            fSetSQLParam.SQLParamName = tempstr;
                            fSetSQLParam.SQLParamValue = ""; //OKボタンを抑止するため

                            fSetSQLParam.ShowDialog();
                     
                            try
                            {
                                dbpParam.Value = fSetSQLParam.SQLParamValue;
                                dbpParam.DbType = fSetSQLParam.SQLParamType;
                                cmd.Parameters.Add(dbpParam);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK);
                                finallyPhase();
                                this.Enabled = true;
                                return;
                            }
                        }
                    }
                }
            }

            cb = dbpFactory.CreateCommandBuilder();
            cb.DataAdapter = da;

            //更新用SQL文はよわよわな機能なので、include文などで使えない場合がある
            try
            {
                string tmpstr = strSQL;//SQL文更新機能を使うのでstrを汚したくないので変数を作る
                Regex regexLineComment = new Regex(@"--[\w\W-[\n]]*$", RegexOptions.Multiline); //Multiline
                Regex regexQuoted = new Regex(@"'[^']*'"); //シングルクォーテーションにかこまれたやつ

                tmpstr = regexQuoted.Replace(tmpstr, ""); //文字列が入っていたら消しておく
                tmpstr = regexLineComment.Replace(tmpstr, ""); //行コメントが入っていたら消しておく

                //更新系の文は除く (update_date 等の列名の一部は語として数えない)
                if (Regex.IsMatch(tmpstr, @"\b(insert|update|delete|drop|create)\b", RegexOptions.IgnoreCase))
                {
                    throw new Exception();
                }

                da.UpdateCommand = cb.GetUpdateCommand();
                da.InsertCommand = cb.GetInsertCommand();
                da.DeleteCommand = cb.GetDeleteCommand();
                btnUpdate.Enabled = true;
            }
            catch (Exception ex)
            {
                btnUpdate.Enabled = false;
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK);
                MessageBox.Show("更新用SQL文の作成に失敗しました。", "エラー", MessageBoxButtons.OK);
            }

            dt = new DataTable();
            try
            {
                da.Fill(dt);
                btnShowChart.Enabled = true;
                btnToXml.Enabled = true;

            }
            catch (Exception ex)
            {
                btnToXml.Enabled = false;
                btnShowChart.Enabled = false;
                //前の行を編集しても保存されないので、表示と更新をやめる
                btnUpdate.Enabled = false;
                dgvView.DataSource = null;

                MessageBox.Show(this, ex.Message, "SQL実行エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                finallyPhase();
                return;
            }
            finally
            {
                this.Enabled = true;
            }
            dgvView.DataSource = dt;

        }
        /// <summary>
        /// アプリ情報画面を表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            AppInfo appInfo = new AppInfo();
            appInfo.ShowDialog();
            appInfo.Dispose();
        }

        /// <summary>
        /// Update文の発行処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            this.Enabled = false;
            try
            {
                da.ContinueUpdateOnError = rbIndividual.Checked;
                da.Update(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "SQL実行エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                //Monoのグリッドは行のエラー(RowError)を行見出しに出さないので、行に写しておく
                foreach (DataGridViewRow row in dgvView.Rows)
                {
                    DataRowView drv = row.DataBoundItem as DataRowView;
                    if (drv != null)
                        row.ErrorText = drv.Row.RowError;
                }
                this.Enabled = true;
            }
        }
        /// <summary>
        /// データベースの種類が変更されたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DBType_Changed(object sender, EventArgs e)
        {
            dt = new DataTable();
            dgvView.DataSource = null;
        }

        /// <summary>
        /// データグリッドビューの行見出し部分のClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            lblErrorText.Visible = false;
            string errorText = dgvView.Rows[e.RowIndex].ErrorText;
            if (errorText != "" && errorText != null)
            {
                lblErrorText.Visible = true;
                lblErrorText.Text = "エラー内容：" + errorText;
            }
        }

        /// <summary>
        /// データグリッドビューのClickイベント
        /// MonoのグリッドはRowHeaderMouseClickを起こさないので、行見出しのクリックならここから呼ぶ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvView_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dgvView.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && Type.GetType("Mono.Runtime") != null)
                dgvView_RowHeaderMouseClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
        }

        /// <summary>
        /// チャート設定ボタンのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChartSetting_Click(object sender, EventArgs e)
        {
            //各種チャートイベント時にdtを参照するための設定
            mainChart.DataSource = dt;

            frmChartSetting frmChartSetting = new frmChartSetting();
            frmChartSetting.Owner = this;
            frmChartSetting.ShowDialog();
            frmChartSetting.Dispose();
        }

        /// <summary>
        /// チャート表示ボタンのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowChart_Click(object sender, EventArgs e)
        {
            //チャートの描画
            //別フォームに結果格納している
            mainChart.DataBind();

            frmChart frmChart = new frmChart();
            frmChart.Owner = this;
            frmChart.ShowDialog();
            frmChart.Dispose();
        }

        /// <summary>
        /// メインフォーム リサイズ時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMainView_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// XMLに保存ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToXml_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "XML(*.xml)|*.xml|すべて(*.*)|*.*";
   
            //ダイアログを表示する
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                //書き込むファイルを開く
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName, false, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    dt.TableName = "DataTable1";
                    //Xmlとして書き出す
                    dt.WriteXml(sw);
                }
            }
        }
        /// <summary>
        /// 編集時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //DataGridViewの色を指定して色を付けた
            dgvView.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = this.ClrRowUpdate;
        }
        private void dgvView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        System.Data.Common.DbDataAdapter da;

        /// <summary>
        /// 接続情報用の静的プロパティ
        /// UserName、Pass、DataServerのみ(暫定)
        /// </summary>
        public static Oracle.DataAccess.Client.OracleConnectionStringBuilder OraConnBldr
        {
            get { return oraConnBldr; }
            set { if(value != null) oraConnBldr = value; }
        }
        /// <summary>
        /// 接続情報用の静的プロパティ
        /// Sqlserverの場合は、included Security=SSPI (NT認証のみ、認証情報不要)が基本とする
        /// </summary>
        public static System.Data.SqlClient.SqlConnectionStringBuilder SqlConnBldr
        {
            get { return sqlConnBldr; }
            set { if (value != null) sqlConnBldr = value; }
        }
        /// <summary>
        /// 接続情報用の静的プロパティ
        /// ConnectionString + 引数にSQL文直で始動可能として作成
        /// </summary>
        public static System.Data.OleDb.OleDbConnectionStringBuilder OleConnBldr
        {
            get { return oleConnBldr; }
            set { if (value != null) oleConnBldr = value;}
        }
        /// <summary>
        /// フラグ用の静的プロパティ
        /// データベースの種類を当初はここに持っていた。
        /// </summary>
        public static DBKind FlagDBKind
        {
            get { return flagDBKind; }
            set { flagDBKind = value; }
        }

        private Color ClrRowInsert = Color.Azure;
        private Color ClrRowUpdate = Color.Yellow;

        /// <summary>
        /// 新規接続名用の静的プロパティ
        /// （一度接続名の群から接続をすべて持ち直して文字列処理した上でセットすることとしているため）
        /// </summary>
        public static string ConnectionName
        {
            get { return _connectionName; }
            set { _connectionName = value; }
        }
        /// <summary>
        /// SQLの設定から値を取得する先に値を保持する。
        /// </summary>
        public static string StrSQL
        {
            get { return strSQL; }
            set { strSQL = value; }
        }
        /// <summary>
        /// メインのグラフコントロールへ外部フォームから更新処理するためのプロパティ
        /// </summary>
        public static System.Windows.Forms.DataVisualization.Charting.Chart MainChart
        {
            get { return mainChart; }
            set { mainChart = value; }
        }

        private System.Data.DataTable dt = new System.Data.DataTable();


        static System.Windows.Forms.DataVisualization.Charting.Chart mainChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
        private static string _connectionName;
        private static string strSQL;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvView;
        private System.Windows.Forms.Label lblErrorText;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnSQL;
        private System.Windows.Forms.Button btnShowChart;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnExec;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnChartSetting;
        private System.Windows.Forms.Button btnToXml;
        private System.Windows.Forms.GroupBox gbHowToUpdate;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbBulk;
    }
}

#pragma warning restore 1591
