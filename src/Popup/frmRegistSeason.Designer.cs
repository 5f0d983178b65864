namespace DiscountParking.Popup
{
    partial class frmRegistSeason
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
            this.label1 = new System.Windows.Forms.Label();
            this.label_CarNum = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Phone = new System.Windows.Forms.TextBox();
            this.button_Regist = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "차량번호 :";
            // 
            // label_CarNum
            // 
            this.label_CarNum.AutoSize = true;
            this.label_CarNum.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.label_CarNum.Location = new System.Drawing.Point(102, 15);
            this.label_CarNum.Name = "label_CarNum";
            this.label_CarNum.Size = new System.Drawing.Size(0, 21);
            this.label_CarNum.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "기간 :";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.dateTimePicker_Start.Location = new System.Drawing.Point(102, 50);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(243, 29);
            this.dateTimePicker_Start.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 14.25F);
            this.label3.Location = new System.Drawing.Point(351, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 19);
            this.label3.TabIndex = 3;
            this.label3.Text = "~";
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.dateTimePicker_End.Location = new System.Drawing.Point(380, 50);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(243, 29);
            this.dateTimePicker_End.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 21);
            this.label4.TabIndex = 4;
            this.label4.Text = "이름 :";
            // 
            // textBox_Name
            // 
            this.textBox_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Name.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.textBox_Name.Location = new System.Drawing.Point(102, 89);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.Size = new System.Drawing.Size(200, 29);
            this.textBox_Name.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label5.Location = new System.Drawing.Point(12, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 21);
            this.label5.TabIndex = 5;
            this.label5.Text = "연락처 :";
            // 
            // textBox_Phone
            // 
            this.textBox_Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Phone.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.textBox_Phone.Location = new System.Drawing.Point(102, 128);
            this.textBox_Phone.Name = "textBox_Phone";
            this.textBox_Phone.Size = new System.Drawing.Size(200, 29);
            this.textBox_Phone.TabIndex = 3;
            // 
            // button_Regist
            // 
            this.button_Regist.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Regist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Regist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Regist.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Regist.Location = new System.Drawing.Point(423, 122);
            this.button_Regist.Name = "button_Regist";
            this.button_Regist.Size = new System.Drawing.Size(200, 41);
            this.button_Regist.TabIndex = 4;
            this.button_Regist.Text = "기간권 등록";
            this.button_Regist.UseVisualStyleBackColor = false;
            this.button_Regist.Click += new System.EventHandler(this.button_Regist_Click);
            // 
            // frmRegistSeason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 178);
            this.Controls.Add(this.button_Regist);
            this.Controls.Add(this.textBox_Phone);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_Name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateTimePicker_End);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker_Start);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_CarNum);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistSeason";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "기간권 등록";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_CarNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Phone;
        private System.Windows.Forms.Button button_Regist;
    }
}
