/*
 * String helpers: a Triple DES encryption returned as Base64, fixed formats for amounts and
 * discounts, and an edit distance with a similarity score.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Velnera.Utils
{
    public class StringUtils
    {
        // 3DES加密(Base64文本)
        public static string SimpleTripleDes(string text, string key, string iv)
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            {
                // The key's UTF-8 bytes must be 16 or 24 bytes long and the IV's exactly 8, or
                // these setters throw CryptographicException.
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(iv);
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        // 金额显示(两位小数)
        public static string ConvertDouble(double value)
        {
            // Always two decimals and no group separator: 3.1 gives "3.10" and 1234.5 gives
            // "1234.50".
            return value.ToString("0.00");
        }

        // 折扣显示(最多四位小数)
        public static string ConvertDoubleStr(double value)
        {
            // Trailing zeros are dropped and at most four decimals are kept: 0.85 gives "0.85",
            // 0.123456 gives "0.1235", and 1 gives "1".
            return value.ToString("0.####");
        }

        /// <summary>
        /// 编辑距离. similarity is 1 - distance / the longer length (1 for two empty strings).
        /// </summary>
        public static int LevenshteinDistance(string str1, string str2, ref double similarity, bool isCaseSensitive)
        {
            if (!isCaseSensitive)
            {
                // ToLower follows the current culture.
                str1 = str1.ToLower();
                str2 = str2.ToLower();
            }
            // d[i, j] holds the distance between the first i characters of str1 and the first j of
            // str2, so the bottom-right cell is the answer.
            int[,] d = new int[str1.Length + 1, str2.Length + 1];
            for (int i = 0; i <= str1.Length; i++) d[i, 0] = i;
            for (int j = 0; j <= str2.Length; j++) d[0, j] = j;
            for (int i = 1; i <= str1.Length; i++)
            {
                for (int j = 1; j <= str2.Length; j++)
                {
                    int cost = str1[i - 1] == str2[j - 1] ? 0 : 1;
                    // Each cell takes the cheapest of a deletion, an insertion, or a substitution
                    // (free when the characters match). For example, "kitten" against "sitting"
                    // ends at 3.
                    d[i, j] = Math.Min(Math.Min(d[i - 1, j] + 1, d[i, j - 1] + 1), d[i - 1, j - 1] + cost);
                }
            }
            int length = Math.Max(str1.Length, str2.Length);
            // For "kitten" and "sitting" this gives 1 - 3/7, about 0.571.
            similarity = length == 0 ? 1 : 1 - (double)d[str1.Length, str2.Length] / length;
            return d[str1.Length, str2.Length];
        }
    }
}
