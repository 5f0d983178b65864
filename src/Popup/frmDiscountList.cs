/*
 * Shows a date-range search screen: the search button copies both picker values into
 * DateFromToEventArgs and raises PreDiscountListRequested, while Binding shows a given DataTable
 * in the read-only grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 할인내역 조회
    /// </summary>
    public partial class frmDiscountList : Form
    {
        /// <summary>
        /// 검색 이벤트 (기간검색)
        /// </summary>
        public event EventHandler<DateFromToEventArgs> PreDiscountListRequested;

        /// <summary>
        /// 생성자
        /// </summary>
        public frmDiscountList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 데이터바인딩 (할인일시, 차량번호, 입차일시, 할인종류, 할인업체 순)
        /// </summary>
        /// <param name="table">데이터테이블</param>
        public void Binding(DataTable table)
        {
            string[] titles = { "할인일시", "차량번호", "입차일시", "할인종류", "할인업체" };

            this.dataGridView_List.DataSource = table;
            // Titles are applied by position up to the shorter of the two counts, so a
            // three-column table gets only the first three titles, and columns past the fifth keep
            // their own headers and default width.
            for (int i = 0; i < titles.Length && i < dataGridView_List.Columns.Count; i++)
            {
                dataGridView_List.Columns[i].HeaderCell.Value = titles[i];
                dataGridView_List.Columns[i].Width = 150;
            }
        }

        #region     Events
        private void button_Search_Click(object sender, EventArgs e)
        {
            if (PreDiscountListRequested != null)
            {
                DateFromToEventArgs args = new DateFromToEventArgs();
                // Picker values are passed unchanged, including their time of day.
                args.DateFrom = this.dateTimePicker_From.Value;
                args.DateTo = this.dateTimePicker_To.Value;

                PreDiscountListRequested(this, args);
            }
        }
        #endregion
    }
}
