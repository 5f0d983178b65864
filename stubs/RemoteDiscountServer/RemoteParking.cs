// 주차 서버 대역(stand-in): 이 머신에 없는 주차 서버 대신, 원격할인 프로그램이 부르는 RemoteParking 의 멤버만
// 갖추고 ParkingData.xml 에서 읽은 데이터를 메모리에 두고 실제로 조회/변경합니다.
using System;
using System.Data;

namespace RemoteDiscountLib.Lib
{
    public class RemoteParking : MarshalByRefObject
    {
        private static readonly object _Lock = new object();
        private static DataSet _Data;

        #region 데이터 로드
        /// <summary>
        /// 데이터 파일을 읽어 서버의 데이터를 새로 채웁니다. (이름이 Date 로 끝나는 컬럼은 날짜, colDays 는 숫자)
        /// </summary>
        public static void Load(string filename)
        {
            DataSet data = new DataSet("ParkingData");
            AddTable(data, "Company", "colCode", "colPassword", "colRole", "colGroup", "colPermit", "colUseTime");
            AddTable(data, "DiscountKind", "colCode", "colDepartName", "colDiscountCode", "colDiscountName");
            AddTable(data, "Entrance", "colKey0", "colKey1", "colInTime", "colCarNum");
            AddTable(data, "Discount", "colRegiDate", "colCarNum", "colInTime", "colDiscountName", "colDepartName", "colCode", "colDiscountCode", "colKey0", "colKey1");
            AddTable(data, "Season", "colCarNum", "colGroup", "colPermit", "colUseTime", "colName", "colPhone", "colCardValidStartDate", "colCardValidEndDate", "colMemo");
            AddTable(data, "SeasonRegist", "colRegistrant", "colRegiDate", "colCarNum", "colStartDate", "colEndDate", "colDays");
            data.ReadXml(filename, XmlReadMode.IgnoreSchema);
            lock (_Lock)
                _Data = data;
        }

        private static void AddTable(DataSet data, string name, params string[] columns)
        {
            DataTable table = data.Tables.Add(name);
            foreach (string column in columns)
                table.Columns.Add(column, column.EndsWith("Date") ? typeof(DateTime) : column == "colDays" ? typeof(int) : typeof(string));
        }

        private static DataTable Select(string name, Func<DataRow, bool> match, params string[] columns)
        {
            lock (_Lock)
            {
                DataTable source = _Data.Tables[name];
                DataTable result = source.Clone();
                foreach (DataRow row in source.Rows)
                    if (match(row))
                        result.ImportRow(row);
                return new DataView(result).ToTable(false, columns);
            }
        }

        // 잠금 안에서 부릅니다: 조건에 맞는 첫 행 (없으면 null), 바꿀 수 있는 원본 행
        private static DataRow Find(string name, Func<DataRow, bool> match)
        {
            foreach (DataRow row in _Data.Tables[name].Rows)
                if (match(row))
                    return row;
            return null;
        }

        private static bool InDays(object date, DateTime from, DateTime to)
        {
            return ((DateTime)date).Date >= from.Date && ((DateTime)date).Date <= to.Date;
        }
        #endregion

        #region 업체 (로그인, 할인종류, 비밀번호)
        public DataTable RequestLoginInfo(string code, string password)
        {
            DataTable result = Select("Company", r => (string)r["colCode"] == code && (string)r["colPassword"] == password, "colRole", "colGroup", "colPermit", "colUseTime");
            return result.Rows.Count == 0 ? null : result;
        }

        public DataTable RequestDiscountList(string code)
        {
            return Select("DiscountKind", r => (string)r["colCode"] == code, "colCode", "colDepartName", "colDiscountCode", "colDiscountName");
        }

        public bool ChangePassword(string code, string oldPassword, string newPassword)
        {
            lock (_Lock)
            {
                DataRow row = Find("Company", r => (string)r["colCode"] == code && (string)r["colPassword"] == oldPassword);
                if (row == null)
                    return false;

                row["colPassword"] = newPassword;
                return true;
            }
        }
        #endregion

        #region 입차 / 할인
        public DataTable GetEntranceInfo(string code, string carNum4)
        {
            return Select("Entrance", r => ((string)r["colCarNum"]).Contains(carNum4), "colKey0", "colKey1", "colInTime", "colCarNum");
        }

        public bool RequestDiscount(string key0, string key1, string entryTime, string carNum, string discountCode, string discountName, string code, string departName)
        {
            lock (_Lock)
            {
                if (Find("Entrance", r => (string)r["colKey0"] == key0 && (string)r["colKey1"] == key1 && (string)r["colInTime"] == entryTime && (string)r["colCarNum"] == carNum) == null
                    || Find("DiscountKind", r => (string)r["colCode"] == code && (string)r["colDiscountCode"] == discountCode) == null)
                    return false;

                _Data.Tables["Discount"].Rows.Add(DateTime.Now, carNum, entryTime, discountName, departName, code, discountCode, key0, key1);
                return true;
            }
        }

        public DataTable RequestPreDiscountList(DateTime from, DateTime to, string code)
        {
            return Select("Discount", r => (string)r["colCode"] == code && InDays(r["colRegiDate"], from, to), "colRegiDate", "colCarNum", "colInTime", "colDiscountName", "colDepartName");
        }
        #endregion

        #region 기간권
        public DataTable RequestSeasonInfo(string carNum)
        {
            return Select("Season", r => (string)r["colCarNum"] == carNum, "colCarNum", "colCardValidStartDate", "colCardValidEndDate");
        }

        public bool RequestSeasonRegist(string carNum, string group, string permit, string usetime, DateTime regiDate, DateTime start, DateTime end, string name, string phone, string memo)
        {
            lock (_Lock)
            {
                if (Find("Season", r => (string)r["colCarNum"] == carNum) != null)
                    return false;

                _Data.Tables["Season"].Rows.Add(carNum, group, permit, usetime, name, phone, start, end, memo);
                AddSeasonRegist(carNum, regiDate, start, end, memo);
                return true;
            }
        }

        public bool RequestSeasonExtend(string carNum, DateTime regiDate, DateTime start, DateTime end, string memo)
        {
            lock (_Lock)
            {
                DataRow row = Find("Season", r => (string)r["colCarNum"] == carNum);
                if (row == null)
                    return false;

                row["colCardValidStartDate"] = start;
                row["colCardValidEndDate"] = end;
                row["colMemo"] = memo;
                AddSeasonRegist(carNum, regiDate, start, end, memo);
                return true;
            }
        }

        // 등록업체는 메모 "원격등록, 업체명" 의 업체명 + "(원격)"
        private static void AddSeasonRegist(string carNum, DateTime regiDate, DateTime start, DateTime end, string memo)
        {
            _Data.Tables["SeasonRegist"].Rows.Add(memo.Replace("원격등록, ", "") + "(원격)", regiDate, carNum, start, end, (end.Date - start.Date).Days + 1);
        }

        public DataTable RequestSeasonList(DateTime from, DateTime to, string registrant)
        {
            return Select("SeasonRegist", r => (string)r["colRegistrant"] == registrant && InDays(r["colRegiDate"], from, to), "colRegistrant", "colRegiDate", "colCarNum", "colStartDate", "colEndDate", "colDays");
        }
        #endregion
    }
}
