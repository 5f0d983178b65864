/*
 * A dialog that collects one car's season-pass registration or extension and hands it to whoever
 * subscribes to RegistSeasonRequested. SetInfo must run first: it stores the mode and car number
 * that the click handler later copies into the event arguments, and it fills the date pickers. A
 * click disables the button before raising the event. The subscriber then either re-enables it
 * with ButtonEnable or closes the dialog with Success.
 */
using System;
using System.Windows.Forms;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 기간권 등록 / 연장
    /// </summary>
    public partial class frmRegistSeason : Form
    {
        /// <summary>
        /// 기간권 등록(연장) 요청 이벤트
        /// </summary>
        public event EventHandler<RegistSeasonEventArgs> RegistSeasonRequested;

        private bool _IsExtended = false;
        private string _CarNum = "";

        /// <summary>
        /// 생성자
        /// </summary>
        public frmRegistSeason()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 차량번호와 기간 표시 (isExtended : 기존 기간권 연장, 아니면 신규 등록)
        /// </summary>
        public void SetInfo(bool isExtended, string carNum, string group, string permit, string usetime, DateTime start, DateTime end)
        {
            _IsExtended = isExtended;
            _CarNum = carNum;

            label_CarNum.Text = carNum;
            dateTimePicker_Start.Value = start;
            dateTimePicker_End.Value = end;
            // Name and phone can be typed only for a new registration, yet the click handler still
            // reads and sends whatever the boxes hold.
            textBox_Name.Enabled = !isExtended;
            textBox_Phone.Enabled = !isExtended;
            button_Regist.Text = isExtended ? "기간권 연장" : "기간권 등록";
        }

        /// <summary>
        /// 등록 버튼 사용 여부
        /// </summary>
        public void ButtonEnable(bool enable)
        {
            button_Regist.Enabled = enable;
        }

        /// <summary>
        /// 등록 완료 : 창을 닫습니다.
        /// </summary>
        public void Success()
        {
            // Setting DialogResult on a modally shown form closes it and makes ShowDialog return
            // OK.
            this.DialogResult = DialogResult.OK;
        }

        #region     Events
        private void button_Regist_Click(object sender, EventArgs e)
        {
            // The button stays disabled from here until the subscriber calls ButtonEnable(true),
            // including when nothing is subscribed.
            ButtonEnable(false);

            if (RegistSeasonRequested != null)
            {
                RegistSeasonEventArgs args = new RegistSeasonEventArgs();
                args.IsExtended = _IsExtended;
                args.CarNum = _CarNum;
                args.RegiDate = DateTime.Now;
                // Only the date part of each picker is sent, so any time of day they hold is
                // dropped, while RegiDate keeps the full current time.
                args.StartDate = dateTimePicker_Start.Value.Date;
                args.EndDate = dateTimePicker_End.Value.Date;
                args.Name = textBox_Name.Text.Trim();
                args.Phone = textBox_Phone.Text.Trim();

                RegistSeasonRequested(this, args);
            }
        }
        #endregion
    }

    /// <summary>
    /// 기간권 등록(연장) 이벤트 인자
    /// </summary>
    public class RegistSeasonEventArgs : EventArgs
    {
        public bool IsExtended { get; set; }
        public string CarNum { get; set; }
        public DateTime RegiDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
    }
}
