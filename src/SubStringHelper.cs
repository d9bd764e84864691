/*
 * Removes the last character of a string, for backspace handling.
 */
using System;
using System.Text;

namespace GameDemo
{
    class SubStringHelper
    {


        /// <summary>
        /// 处理退格符
        /// </summary>
        /// <param name="stringToBackSpace"></param>
        /// <returns></returns>
        public static string BackSpaceString(String stringToBackSpace)
        {
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"[\u4e00-\u9fa5]+", System.Text.RegularExpressions.RegexOptions.Compiled);
            char[] chars = stringToBackSpace.ToCharArray();
            StringBuilder sb = new StringBuilder();
            int length = 0;
            // Stopping one short of the end drops the last char, so "abc" gives "ab". An empty
            // string gives an empty result because the loop never runs. Both branches append the
            // char, so the regex match does not change the output.
            for (int i = 0; i < chars.Length - 1; i++)
            {
                if (reg.IsMatch(chars[i].ToString()))
                {
                    sb.Append(chars[i]);
                    length += 2;
                }
                else
                {
                    sb.Append(chars[i]);
                    length += 1;
                }

            }

            return sb.ToString();
        }
    }
}
