/*
 * Shows season-pass registrations for a date range in a read-only grid and can export that grid to
 * an .xls file. The search button does not load data itself. It raises RegistSeasonListRequested
 * with the two picker values, and the grid shows whatever table is later passed to Binding.
 * Binding relabels columns by position, and the export then copies those headers and the displayed
 * cell values into a single worksheet.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ExcelLibrary.SpreadSheet;

using RemoteDiscountLib.Lib;
using RemoteDiscountLib;

namespace DiscountParking.Popup
{
    /// <summary>
    /// 기간권 등록 조회 (2016-05-11)
    /// </summary>
    public partial class frmRegistSeasonList : Form
    {
        /// <summary>
        /// 검색 이벤트 (기간검색)
        /// </summary>
        public event EventHandler<DateFromToEventArgs> RegistSeasonListRequested;

        /// <summary>
        /// 생성자
        /// </summary>
        public frmRegistSeasonList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 데이터바인딩
        /// </summary>
        /// <param name="table">데이터테이블</param>
        public void Binding(DataTable table)
        {
            // Any failure here, such as a table with fewer than six columns, is only logged. The
            // grid keeps the new DataSource with whatever widths and headers were applied before
            // the failure.
            try
            {
                this.dataGridView_List2.DataSource = table;

                // Columns are addressed by position, so the table's column order must match the
                // labels below: company, registration time, plate, start, end, days.
                dataGridView_List2.Columns[0].Width = 110;
                dataGridView_List2.Columns[1].Width = 160;
                dataGridView_List2.Columns[2].Width = 100;
                dataGridView_List2.Columns[3].Width = 160;
                dataGridView_List2.Columns[4].Width = 160;
                dataGridView_List2.Columns[5].Width = 100;

                // These header texts are what ExportExcel writes as the first row of the sheet.
                dataGridView_List2.Columns[0].HeaderCell.Value = "등록업체";
                dataGridView_List2.Columns[1].HeaderCell.Value = "등록일시";
                dataGridView_List2.Columns[2].HeaderCell.Value = "차량번호";
                dataGridView_List2.Columns[3].HeaderCell.Value = "시작일시";
                dataGridView_List2.Columns[4].HeaderCell.Value = "종료일시";
                dataGridView_List2.Columns[5].HeaderCell.Value = "기간(일)";
            }
            catch (Exception ex)
            {
                Log.WriteLog(ex.ToString());
            }
        }

        #region     Events
        private void button_Search2_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking the button does nothing.
            if (RegistSeasonListRequested != null)
            {
                DateFromToEventArgs args = new DateFromToEventArgs();
                // The picker values carry the time of day as well as the date, and they are passed
                // on unchanged.
                args.DateFrom = this.dateTimePicker_From.Value;
                args.DateTo = this.dateTimePicker_To.Value;

                RegistSeasonListRequested(this, args);
            }
        }

        private void button_SaveExcel2_Click(object sender, EventArgs e)
        {
            SaveExcel(dataGridView_List2, "기간권등록내역");
        }
        #endregion

        private void SaveExcel(DataGridView dgDataGrid, string name)
        {
            if (dgDataGrid != null)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel files (*.xls)|*.xls";
                // The default file name is the title plus a "(yyyy.MM.dd HH.mm.ss)" timestamp,
                // which uses dots because colons cannot appear in file names.
                saveFileDialog.FileName = name + DateTime.Now.ToString("(yyyy.MM.dd HH.mm.ss)") + ".xls";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ExportExcel(name, saveFileDialog.FileName, dgDataGrid);
                }
                // ExportExcel handles its own exceptions, so this Dispose call is reached after an
                // export attempt.
                saveFileDialog.Dispose();
            }
            else
            {
                MessageBox.Show("먼저 데이터를 조회하세요.!!!");
            }
        }

        /// <summary>
        /// excel 저장
        /// </summary>
        /// <param name="title"></param>
        /// <param name="filepath"></param>
        /// <param name="dgDataGrid"></param>
        private void ExportExcel(string title, string filepath, DataGridView dgDataGrid)
        {
            try
            {
                // Spaces are removed from the title, then an underscore and a 14-digit
                // yyyyMMddHHmmss stamp are appended.
                string sheetName = title.Replace(" ", "") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                int rowIndex = 0;
                int colIndex = 0;

                Workbook workBook = new Workbook();
                Worksheet workSheet = new Worksheet(sheetName);
                // 컬럼타이틀 작성
                foreach (DataGridViewColumn col in dgDataGrid.Columns)
                {
                    // Row 0 holds the headers, so data rows begin at row 1.
                    workSheet.Cells[rowIndex, colIndex] = new Cell(col.HeaderText);
                    colIndex++;
                }

                // DataGrid 의 모든 row 의 cell 을 excel 의 cell 에 기록
                foreach (DataGridViewRow row in dgDataGrid.Rows)
                {
                    // rowIndex is incremented before writing, so after the loop it equals the
                    // number of data rows.
                    rowIndex++;
                    colIndex = 0;

                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // Empty values leave the cell unset, but colIndex still advances so
                        // later values keep their column. A null Value would throw here, and
                        // the catch below reports it in a message box.
                        if (!cell.Value.ToString().Equals(""))
                        {
                            // DateTime values are written as formatted text. All other values are
                            // passed to Cell as the objects themselves.
                            if (cell.Value is DateTime)
                            {
                                workSheet.Cells[rowIndex, colIndex] = new Cell(((DateTime)cell.Value).ToString("yyyy-MM-dd HH:mm:ss"));
                            }
                            else
                            {
                                workSheet.Cells[rowIndex, colIndex] = new Cell(cell.Value);
                            }
                        }
                        colIndex++;
                    }
                }

                if (rowIndex < 100)
                {
                    // Each step fills columns 0–2 of row i+1 with empty strings. For example, with
                    // 5 data rows i takes 5, 7, …, 99, which fills rows 6, 8, …, 100.
                    for (int i = rowIndex; i < 100; i = (i + 2))
                    {
                        workSheet.Cells[i + 1, 0] = new Cell("");
                        workSheet.Cells[i + 1, 1] = new Cell("");
                        workSheet.Cells[i + 1, 2] = new Cell("");
                    }
                }
                // colIndex is the cell count of the last data row, or the header count when there
                // are no rows. With 6 columns, i takes 6 and 8, which fills columns 7 and 9 in
                // rows 0–2.
                if (colIndex < 10)
                {
                    for (int i = colIndex; i < 10; i = (i + 2))
                    {
                        workSheet.Cells[0, i + 1] = new Cell("");
                        workSheet.Cells[1, i + 1] = new Cell("");
                        workSheet.Cells[2, i + 1] = new Cell("");
                    }
                }

                workBook.Worksheets.Add(workSheet);
                workBook.Save(filepath);
            }
            catch (Exception errException)
            {
                // Any failure while building or saving the workbook ends up here and shows only
                // the exception message.
                MessageBox.Show("엑셀 저장 중 오류가 발생했습니다. : " + errException.Message);
            }
        }
    }
}
