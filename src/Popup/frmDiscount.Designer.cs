namespace DiscountParking.Popup
{
    partial class frmDiscount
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
            this.listBox_Discount = new System.Windows.Forms.ListBox();
            this.button_Request = new System.Windows.Forms.Button();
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
            // listBox_Discount
            // 
            this.listBox_Discount.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.listBox_Discount.ItemHeight = 21;
            this.listBox_Discount.Location = new System.Drawing.Point(16, 48);
            this.listBox_Discount.Name = "listBox_Discount";
            this.listBox_Discount.Size = new System.Drawing.Size(250, 151);
            this.listBox_Discount.TabIndex = 0;
            // 
            // button_Request
            // 
            this.button_Request.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Request.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Request.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Request.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Request.Location = new System.Drawing.Point(16, 208);
            this.button_Request.Name = "button_Request";
            this.button_Request.Size = new System.Drawing.Size(250, 41);
            this.button_Request.TabIndex = 1;
            this.button_Request.Text = "할인요청";
            this.button_Request.UseVisualStyleBackColor = false;
            this.button_Request.Click += new System.EventHandler(this.button_Request_Click);
            // 
            // frmDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 262);
            this.Controls.Add(this.button_Request);
            this.Controls.Add(this.listBox_Discount);
            this.Controls.Add(this.label_CarNum);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDiscount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "할인처리";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_CarNum;
        private System.Windows.Forms.ListBox listBox_Discount;
        private System.Windows.Forms.Button button_Request;
    }
}
