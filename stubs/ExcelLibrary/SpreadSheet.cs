// ExcelLibrary 대역(stand-in): Workbook, Worksheet, Cell 중 원격할인이 쓰는 멤버만 두고, 저장은 NPOI 에 맡깁니다.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets = new List<Worksheet>();

        /// <summary>
        /// 시트와 셀을 .xls(BIFF8) 파일로 저장합니다. 숫자 값은 숫자 셀로, 나머지는 문자열 셀로 씁니다.
        /// </summary>
        public void Save(string path)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            foreach (Worksheet worksheet in Worksheets)
            {
                ISheet sheet = book.CreateSheet(worksheet.Name);
                foreach (KeyValuePair<Tuple<int, int>, Cell> item in worksheet.Cells.Items)
                {
                    IRow row = sheet.GetRow(item.Key.Item1) ?? sheet.CreateRow(item.Key.Item1);
                    ICell cell = row.CreateCell(item.Key.Item2);
                    object value = item.Value.Value;
                    if (value is int || value is long || value is double || value is decimal)
                        cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    else
                        cell.SetCellValue(Convert.ToString(value));
                }
            }
            using (FileStream stream = new FileStream(path, FileMode.Create))
                book.Write(stream);
        }
    }

    public class Worksheet
    {
        public string Name;
        public CellCollection Cells = new CellCollection();

        public Worksheet(string name)
        {
            Name = name;
        }
    }

    public class CellCollection
    {
        internal Dictionary<Tuple<int, int>, Cell> Items = new Dictionary<Tuple<int, int>, Cell>();

        /// <summary>
        /// This indexer can only be set, so cells cannot be read back here, whereas ExcelLibrary's
        /// CellCollection indexer can also be read.
        /// </summary>
        public Cell this[int row, int col]
        {
            set { Items[Tuple.Create(row, col)] = value; }
        }
    }

    public class Cell
    {
        public object Value;

        public Cell(object value)
        {
            Value = value;
        }
    }
}
