using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RemoteDiscountLib.Lib;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 할인처리 (선택한 차량에 업체의 할인종류 적용)
    /// </summary>
    public partial class frmDiscount : Form
    {
        /// <summary>
        /// 할인 요청 이벤트
        /// </summary>
        public event EventHandler<DiscountSucessEventArgs> DiscountRequested;

        /// <summary>
        /// 생성자
        /// </summary>
        public frmDiscount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 차량번호와 업체의 할인종류 표시
        /// </summary>
        public void SetInfo(string carNum, List<DiscountInfo> discountInfos)
        {
            label_CarNum.Text = carNum;
            listBox_Discount.DisplayMember = "DiscountName";
            listBox_Discount.DataSource = discountInfos;
        }

        /// <summary>
        /// 요청 버튼 다시 사용
        /// </summary>
        public void ButtonEnable()
        {
            button_Request.Enabled = true;
        }

        /// <summary>
        /// 할인 완료 : 창을 닫습니다.
        /// </summary>
        public void Success()
        {
            this.DialogResult = DialogResult.OK;
        }

        #region     Events
        private void button_Request_Click(object sender, EventArgs e)
        {
            button_Request.Enabled = false;

            if (DiscountRequested != null)
            {
                DiscountInfo info = (DiscountInfo)listBox_Discount.SelectedItem;
                DiscountSucessEventArgs args = new DiscountSucessEventArgs();
                args.DiscountCode = info.DiscountCode;
                args.DiscountName = info.DiscountName;

                DiscountRequested(this, args);
            }
        }
        #endregion
    }

    /// <summary>
    /// 할인 요청 이벤트 인자
    /// </summary>
    public class DiscountSucessEventArgs : EventArgs
    {
        public string DiscountCode { get; set; }
        public string DiscountName { get; set; }
    }
}
