using System;
using System.Windows.Forms;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 비밀번호 변경
    /// </summary>
    public partial class frmChangePassword : Form
    {
        /// <summary>
        /// 비밀번호 변경 요청 이벤트
        /// </summary>
        public event EventHandler<PasswordEventArgs> PasswordChangeRequested;

        /// <summary>
        /// 생성자
        /// </summary>
        public frmChangePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 변경 버튼 다시 사용
        /// </summary>
        public void ButtonEnable()
        {
            button_Change.Enabled = true;
        }

        /// <summary>
        /// 변경 완료 : 창을 닫습니다.
        /// </summary>
        public void Success()
        {
            this.DialogResult = DialogResult.OK;
        }

        #region     Events
        private void button_Change_Click(object sender, EventArgs e)
        {
            button_Change.Enabled = false;

            if (PasswordChangeRequested != null)
            {
                PasswordEventArgs args = new PasswordEventArgs();
                args.OldPassword = textBox_OldPassword.Text;
                args.NewPassword = textBox_NewPassword.Text;

                PasswordChangeRequested(this, args);
            }
        }
        #endregion
    }

    /// <summary>
    /// 비밀번호 변경 이벤트 인자
    /// </summary>
    public class PasswordEventArgs : EventArgs
    {
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
