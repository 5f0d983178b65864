using System;
using System.Windows.Forms;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 로그인 (업체 비밀번호 입력)
    /// </summary>
    public partial class frmLogin : Form
    {
        /// <summary>
        /// 로그인 요청 이벤트
        /// </summary>
        public event EventHandler<LoginRequestedEventArgs> LoginRequested;

        /// <summary>
        /// 생성자
        /// </summary>
        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 로그인 버튼 다시 사용 (로그인 거부 후 재시도)
        /// </summary>
        public void ButtonEnable()
        {
            button_Login.Enabled = true;
        }

        /// <summary>
        /// 로그인 성공 : OK 로 창을 닫습니다.
        /// </summary>
        public void Success()
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 로그인 실패 : OK 없이 창을 닫습니다.
        /// </summary>
        public void Fail()
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #region     Events
        private void button_Login_Click(object sender, EventArgs e)
        {
            button_Login.Enabled = false;

            if (LoginRequested != null)
            {
                LoginRequestedEventArgs args = new LoginRequestedEventArgs();
                args.Password = textBox_Password.Text;

                LoginRequested(this, args);
            }
        }
        #endregion
    }

    /// <summary>
    /// 로그인 요청 이벤트 인자
    /// </summary>
    public class LoginRequestedEventArgs : EventArgs
    {
        public string Password { get; set; }
    }
}
