namespace DiscountParking
{
    partial class frmMain
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.button_Search = new System.Windows.Forms.Button();
            this.textBox_CarNum = new System.Windows.Forms.TextBox();
            this.timer_Start = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_Connection = new System.Windows.Forms.Timer(this.components);
            this.button_Discount = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.비밀번호관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.할인내역조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.기간권등록내역조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.timer_FileCheck = new System.Windows.Forms.Timer(this.components);
            this.button_Season = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Search
            // 
            this.button_Search.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Search.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Search.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Search.Location = new System.Drawing.Point(356, 27);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(139, 41);
            this.button_Search.TabIndex = 0;
            this.button_Search.Text = "차량조회";
            this.button_Search.UseVisualStyleBackColor = false;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // textBox_CarNum
            // 
            this.textBox_CarNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_CarNum.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.textBox_CarNum.Location = new System.Drawing.Point(146, 32);
            this.textBox_CarNum.Name = "textBox_CarNum";
            this.textBox_CarNum.Size = new System.Drawing.Size(204, 29);
            this.textBox_CarNum.TabIndex = 0;
            this.textBox_CarNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CarNum_KeyDown);
            // 
            // timer_Start
            // 
            this.timer_Start.Tick += new System.EventHandler(this.timer_Start_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Status});
            this.statusStrip1.Location = new System.Drawing.Point(0, 448);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(507, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Status
            // 
            this.toolStripStatusLabel_Status.Name = "toolStripStatusLabel_Status";
            this.toolStripStatusLabel_Status.Size = new System.Drawing.Size(191, 17);
            this.toolStripStatusLabel_Status.Text = "원격할인 서버 Ping 연결시험 시작";
            // 
            // timer_Connection
            // 
            this.timer_Connection.Interval = 1000;
            this.timer_Connection.Tick += new System.EventHandler(this.timer_Connection_Tick);
            // 
            // button_Discount
            // 
            this.button_Discount.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Discount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Discount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Discount.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Discount.Location = new System.Drawing.Point(356, 90);
            this.button_Discount.Name = "button_Discount";
            this.button_Discount.Size = new System.Drawing.Size(139, 41);
            this.button_Discount.TabIndex = 6;
            this.button_Discount.Text = "할인처리";
            this.button_Discount.UseVisualStyleBackColor = false;
            this.button_Discount.Click += new System.EventHandler(this.button_Discount_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.label1.Location = new System.Drawing.Point(15, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "입차차번 4자리";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.비밀번호관리ToolStripMenuItem,
            this.할인내역조회ToolStripMenuItem,
            this.기간권등록내역조회ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(507, 25);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 비밀번호관리ToolStripMenuItem
            // 
            this.비밀번호관리ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.비밀번호관리ToolStripMenuItem.Name = "비밀번호관리ToolStripMenuItem";
            this.비밀번호관리ToolStripMenuItem.Size = new System.Drawing.Size(98, 21);
            this.비밀번호관리ToolStripMenuItem.Text = "비밀번호관리";
            this.비밀번호관리ToolStripMenuItem.Click += new System.EventHandler(this.비밀번호관리ToolStripMenuItem_Click);
            // 
            // 할인내역조회ToolStripMenuItem
            // 
            this.할인내역조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.할인내역조회ToolStripMenuItem.Name = "할인내역조회ToolStripMenuItem";
            this.할인내역조회ToolStripMenuItem.Size = new System.Drawing.Size(98, 21);
            this.할인내역조회ToolStripMenuItem.Text = "할인내역조회";
            this.할인내역조회ToolStripMenuItem.Click += new System.EventHandler(this.할인내역조회ToolStripMenuItem_Click);
            // 
            // 기간권등록내역조회ToolStripMenuItem
            // 
            this.기간권등록내역조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.기간권등록내역조회ToolStripMenuItem.Name = "기간권등록내역조회ToolStripMenuItem";
            this.기간권등록내역조회ToolStripMenuItem.Size = new System.Drawing.Size(137, 21);
            this.기간권등록내역조회ToolStripMenuItem.Text = "기간권등록내역조회";
            this.기간권등록내역조회ToolStripMenuItem.Click += new System.EventHandler(this.기간권등록내역조회ToolStripMenuItem_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(12, 73);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(338, 372);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 9;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "차량번호";
            this.columnHeader1.Width = 134;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "입차시간";
            this.columnHeader2.Width = 191;
            // 
            // timer_FileCheck
            // 
            this.timer_FileCheck.Interval = 600000;
            this.timer_FileCheck.Tick += new System.EventHandler(this.timer_FileCheck_Tick);
            // 
            // button_Season
            // 
            this.button_Season.BackColor = System.Drawing.Color.Gainsboro;
            this.button_Season.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.button_Season.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Season.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.button_Season.Location = new System.Drawing.Point(356, 154);
            this.button_Season.Name = "button_Season";
            this.button_Season.Size = new System.Drawing.Size(139, 41);
            this.button_Season.TabIndex = 10;
            this.button_Season.Text = "기간권처리";
            this.button_Season.UseVisualStyleBackColor = false;
            this.button_Season.Click += new System.EventHandler(this.button_Season_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 470);
            this.Controls.Add(this.button_Season);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_Discount);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.textBox_CarNum);
            this.Controls.Add(this.button_Search);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "원격할인 V1.0.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.TextBox textBox_CarNum;
        private System.Windows.Forms.Timer timer_Start;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Status;
        private System.Windows.Forms.Timer timer_Connection;
        private System.Windows.Forms.Button button_Discount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 비밀번호관리ToolStripMenuItem;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Timer timer_FileCheck;
        private System.Windows.Forms.ToolStripMenuItem 할인내역조회ToolStripMenuItem;
        private System.Windows.Forms.Button button_Season;
        private System.Windows.Forms.ToolStripMenuItem 기간권등록내역조회ToolStripMenuItem;
    }
}
