namespace DiscountParking.Popup
{
    partial class frmRegistSeasonList
    {
        /// <summary>
        /// 필수 디자이너 변수
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistSeasonList));
            this.dataGridView_List2 = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_SaveExcel2 = new System.Windows.Forms.Button();
            this.dateTimePicker_To = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Search2 = new System.Windows.Forms.Button();
            this.dateTimePicker_From = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_List2
            // 
            this.dataGridView_List2.AllowUserToAddRows = false;
            this.dataGridView_List2.AllowUserToDeleteRows = false;
            this.dataGridView_List2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_List2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_List2.Location = new System.Drawing.Point(0, 47);
            this.dataGridView_List2.Name = "dataGridView_List2";
            this.dataGridView_List2.ReadOnly = true;
            this.dataGridView_List2.RowHeadersVisible = false;
            this.dataGridView_List2.RowTemplate.Height = 23;
            this.dataGridView_List2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_List2.Size = new System.Drawing.Size(837, 346);
            this.dataGridView_List2.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.button_SaveExcel2);
            this.panel2.Controls.Add(this.dateTimePicker_To);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.button_Search2);
            this.panel2.Controls.Add(this.dateTimePicker_From);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(837, 47);
            this.panel2.TabIndex = 7;
            // 
            // button_SaveExcel2
            // 
            this.button_SaveExcel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SaveExcel2.BackColor = System.Drawing.Color.Gainsboro;
            this.button_SaveExcel2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_SaveExcel2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_SaveExcel2.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_SaveExcel2.Location = new System.Drawing.Point(716, 9);
            this.button_SaveExcel2.Name = "button_SaveExcel2";
            this.button_SaveExcel2.Size = new System.Drawing.Size(116, 31);
            this.button_SaveExcel2.TabIndex = 9;
            this.button_SaveExcel2.Text = "엑셀저장";
            this.button_SaveExcel2.UseVisualStyleBackColor = false;
            this.button_SaveExcel2.Click += new System.EventHandler(this.button_SaveExcel2_Click);
            // 
            // dateTimePicker_To
            // 
            this.dateTimePicker_To.CustomFormat = "";
            this.dateTimePicker_To.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.dateTimePicker_To.Location = new System.Drawing.Point(336, 10);
            this.dateTimePicker_To.Name = "dateTimePicker_To";
            this.dateTimePicker_To.Size = new System.Drawing.Size(243, 29);
            this.dateTimePicker_To.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 14.25F);
            this.label3.Location = new System.Drawing.Point(307, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 19);
            this.label3.TabIndex = 6;
            this.label3.Text = "~";
            // 
            // button_Search2
            // 
            this.button_Search2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Search2.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Search2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Search2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Search2.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Search2.Location = new System.Drawing.Point(594, 9);
            this.button_Search2.Name = "button_Search2";
            this.button_Search2.Size = new System.Drawing.Size(116, 31);
            this.button_Search2.TabIndex = 1;
            this.button_Search2.Text = "조회";
            this.button_Search2.UseVisualStyleBackColor = false;
            this.button_Search2.Click += new System.EventHandler(this.button_Search2_Click);
            // 
            // dateTimePicker_From
            // 
            this.dateTimePicker_From.CustomFormat = "";
            this.dateTimePicker_From.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.dateTimePicker_From.Location = new System.Drawing.Point(58, 9);
            this.dateTimePicker_From.Name = "dateTimePicker_From";
            this.dateTimePicker_From.Size = new System.Drawing.Size(243, 29);
            this.dateTimePicker_From.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "기간 :";
            // 
            // frmRegistSeasonList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 393);
            this.Controls.Add(this.dataGridView_List2);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRegistSeasonList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "기간권 등록 조회";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_List2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_List2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_SaveExcel2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_To;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_Search2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_From;
        private System.Windows.Forms.Label label2;
    }
}
