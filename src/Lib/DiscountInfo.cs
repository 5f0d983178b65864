/*
 * Holds one discount type a business offers, as a code and display name pair set once through the
 * constructor.
 */
namespace RemoteDiscountLib.Lib
{
    /// <summary>
    /// 업체의 할인종류 (할인코드, 할인명)
    /// </summary>
    public class DiscountInfo
    {
        public string DiscountCode { get; private set; }
        public string DiscountName { get; private set; }

        public DiscountInfo(string discountCode, string discountName)
        {
            DiscountCode = discountCode;
            DiscountName = discountName;
        }
    }
}
