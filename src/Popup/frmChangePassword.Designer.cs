namespace DiscountParking.Popup
{
    partial class frmChangePassword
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
            this.textBox_OldPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_NewPassword = new System.Windows.Forms.TextBox();
            this.button_Change = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "현재 비밀번호";
            // 
            // textBox_OldPassword
            // 
            this.textBox_OldPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_OldPassword.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.textBox_OldPassword.Location = new System.Drawing.Point(130, 16);
            this.textBox_OldPassword.Name = "textBox_OldPassword";
            this.textBox_OldPassword.PasswordChar = '*';
            this.textBox_OldPassword.Size = new System.Drawing.Size(180, 29);
            this.textBox_OldPassword.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label2.Location = new System.Drawing.Point(12, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "새 비밀번호";
            // 
            // textBox_NewPassword
            // 
            this.textBox_NewPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_NewPassword.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.textBox_NewPassword.Location = new System.Drawing.Point(130, 55);
            this.textBox_NewPassword.Name = "textBox_NewPassword";
            this.textBox_NewPassword.PasswordChar = '*';
            this.textBox_NewPassword.Size = new System.Drawing.Size(180, 29);
            this.textBox_NewPassword.TabIndex = 1;
            // 
            // button_Change
            // 
            this.button_Change.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Change.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Change.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Change.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Change.Location = new System.Drawing.Point(316, 54);
            this.button_Change.Name = "button_Change";
            this.button_Change.Size = new System.Drawing.Size(90, 31);
            this.button_Change.TabIndex = 2;
            this.button_Change.Text = "변경";
            this.button_Change.UseVisualStyleBackColor = false;
            this.button_Change.Click += new System.EventHandler(this.button_Change_Click);
            // 
            // frmChangePassword
            // 
            this.AcceptButton = this.button_Change;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 100);
            this.Controls.Add(this.button_Change);
            this.Controls.Add(this.textBox_NewPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_OldPassword);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "비밀번호 변경";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_OldPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_NewPassword;
        private System.Windows.Forms.Button button_Change;
    }
}
