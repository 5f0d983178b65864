using System;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 기간검색 이벤트 인자 (할인내역, 기간권등록내역)
    /// </summary>
    public class DateFromToEventArgs : EventArgs
    {
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }
}
