namespace RemoteDiscountLib.Lib
{
    /// <summary>
    /// 원격할인 클라이언트 설정 (config.xml)
    /// </summary>
    public class ConfigDataClient
    {
        /// <summary>
        /// 원격할인 서버 IP
        /// </summary>
        public string ParkIP = "127.0.0.1";

        /// <summary>
        /// 원격할인 서버 포트
        /// </summary>
        public int Port = 9001;

        /// <summary>
        /// 업체코드
        /// </summary>
        public string Code = "1001";
    }
}
