/*
 * Converts numbers to uppercase Chinese currency text. The decimal, float and int overloads widen
 * the value to double and call the double overload. That overload formats the value to two
 * decimals and splits it at '.'. It reverses both digit strings with CString, so a character's
 * index equals its place value. GetDw then supplies the unit for that index, and GetNumber the
 * uppercase digit.
 */
using System;

namespace Ralletra.PMS
{
    /// <summary>
    /// 金额转换器
    /// </summary>
    public static class RMBConverter
    {
        #region -数据转换成中文人民币大写形式
        /// <summary>
        /// 中文大写人民币转化    
        /// </summary>
        /// <param name="v">要转化的decimal类型的数据</param>
        /// <returns>返回中文大写人民币字符串</returns>
        public static string ToRMB(this decimal v)
        {
            return ToRMB(Convert.ToDouble(v));
        }
        /// <summary>
        /// 中文大写人民币转化    
        /// </summary>
        /// <param name="v">要转化的float类型的数据</param>
        /// <returns>返回中文大写人民币字符串</returns>
        public static string ToRMB(this float v)
        {
            return ToRMB(Convert.ToDouble(v));
        }
        /// <summary>
        /// 中文大写人民币转化    
        /// </summary>
        /// <param name="v">要转化的int类型的数据</param>
        /// <returns>返回中文大写人民币字符串</returns>
        public static string ToRMB(this int v)
        {
            return ToRMB(Convert.ToDouble(v));
        }
        /// <summary>
        /// 中文大写人民币转化    
        /// </summary>
        /// <param name="v">要转化的double类型的数据</param>
        /// <returns>返回中文大写人民币字符串</returns>
        public static string ToRMB(this double v)
        {
            // The 0.00 pattern rounds to two decimals, so strCash[1] holds exactly two digits and
            // strCash[0] the integer digits.
            string[] strCash = string.Format("{0:0.00}", v).Split(new char[] { '.' });

            string cash = string.Empty;    //小数点后
            // After reversal, index 0 is the fen digit and index 1 the jiao digit, matching
            // GetDw(0) and GetDw(1); 12.34 gives "43" and then "叁角肆分".
            string strXiaoShu = CString(strCash[1]);
            if (strXiaoShu == "00")
            {
                cash = "整";
            }
            else
            {
                for (int i = 0; i < strXiaoShu.Length; i++)
                {
                    // Each digit is prefixed to cash so the higher unit comes first; a zero digit
                    // still writes its unit, so 0.05 gives "零角伍分".
                    cash =
                        GetNumber(Convert.ToInt32(strXiaoShu.Substring(i, 1)))
                        + GetDw(i)
                        + cash;
                }
            }

            string dollar = string.Empty;  //小数点前
            //倒序一位位处理成大写
            string strGe = CString(strCash[0]);
            // Holds the last lower digit handled, so a run of zeros collapses to a single 零.
            int pre = -1;
            // Index i is the power of ten, so GetDw(i + 2) gives 元 for i = 0, 万 for i = 4 and 亿
            // for i = 8; the unit table ends at index 14, so the integer part may have at most 13
            // digits.
            for (int i = 0; i < strGe.Length; i++)
            {
                int diji = Convert.ToInt32(strGe.Substring(i, 1));
                // A zero units digit writes only 元, or 零元 when the whole integer part is 0.
                if (i == 0 && diji == 0)
                {
                    if (strGe.Length == 1)
                    {
                        dollar = GetNumber(diji) + GetDw(i + 2);
                    }
                    else
                    {
                        dollar = GetDw(i + 2);
                    }
                    pre = diji;
                    continue;
                }
                //万、亿位为零时，本节有数字仍要写出单位
                if (diji == 0 && i % 4 == 0 && strGe.Substring(i, Math.Min(4, strGe.Length - i)).Trim('0') != "")
                {
                    // Example: 101000 writes 万零 here because the digit below was 1, ending as
                    // 壹拾万零壹仟元. The unit is kept only when its four-digit block has a nonzero
                    // digit. An all-zero block falls through to the zero rules below and writes no
                    // 万.
                    dollar = GetDw(i + 2) + (pre == 0 ? "" : GetNumber(0)) + dollar;
                    pre = diji;
                    continue;
                }
                //中间的零
                if (pre == 0 && diji == 0)
                {
                    // A further zero writes nothing beyond the 零 already emitted.
                    continue;
                }
                else if (diji == 0)
                {
                    // The first zero after a nonzero digit writes 零 without a unit.
                    dollar = GetNumber(diji) + dollar;
                    pre = diji;
                }
                else
                {
                    dollar = GetNumber(diji) + GetDw(i + 2) + dollar;
                    pre = diji;
                }
            }
            string result = dollar + cash;
            return result;
        }
        /// <summary>   
        /// 把一个字符串倒序   
        /// </summary>   
        private static string CString(string s)
        {
            string t = string.Empty;
            for (int i = 0; i < s.Length; i++)
            {
                t = s.Substring(i, 1) + t;
            }
            return t;
        }
        /// <summary>   
        /// 得到一个数字对应的度量衡单位   
        /// </summary>   
        private static string GetDw(int index)
        {
            string[] dw = new string[]{
                "分" , "角" , "元" , "拾" , "佰" , 
                "仟" , "万" , "拾" , "佰" , "仟" , 
                "亿" , "拾" , "佰" , "仟" , "万"};
            // Indexes 0 and 1 are the fraction units and 2 to 14 the integer places.
            return dw[index];
        }
        /// <summary>   
        /// 得到一个数字的大写形式   
        /// </summary>   
        private static string GetNumber(int value)
        {
            string[] number = new string[]{
                "零" , "壹" , "贰" , "叁" , "肆" , 
                "伍" , "陆" , "柒" , "捌" , "玖"};
            // value must be a single digit from 0 to 9.
            return number[value];
        }
        #endregion
    }
}
