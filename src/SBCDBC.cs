/*
 * Converts full-width characters to half-width ones in a single pass over a char array copy of the
 * input, which is then built into a new string.
 */
namespace BarCode
{
    /// <summary>
    /// 全角半角转换
    /// </summary>
    public class SBCDBC
    {
        /// <summary>
        /// 全角转半角：全角空格 U+3000 转为空格，U+FF01–U+FF5E 转为 U+0021–U+007E，其余不变
        /// </summary>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                {
                    c[i] = ' ';
                }
                else if (c[i] >= '\uFF01' && c[i] <= '\uFF5E')
                {
                    // Each full-width character sits 0xFEE0 above its ASCII form, so '８' (U+FF18)
                    // becomes '8' (U+0038).
                    c[i] = (char)(c[i] - 0xFEE0);
                }
            }
            return new string(c);
        }
    }
}
