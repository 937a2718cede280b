/*
 * Static helpers for a Windows Forms batch file-name tool: escaping text for SQL LIKE patterns,
 * checking path and file-name characters, normalising extensions, padding sequence numbers and
 * reading optional integers from text boxes. FileNameStyle lists the four ways a name can be
 * output. The helpers share no state and can be called in any order.
 */
namespace BatchGetFileNameSpirit.Utils
{
    #region Imports
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    #endregion Imports

    public enum FileNameStyle
    {
        /// <summary>
        /// 带后缀名
        /// </summary>
        NameWithExtension,

        /// <summary>
        /// 不带后缀名
        /// </summary>
        NameWithoutExtension,

        /// <summary>
        /// 包含路径带后缀名
        /// </summary>
        PathAndNameWithExtension,

        /// <summary>
        /// 带路径不带后缀名
        /// </summary>
        PathAndNameWithoutExtension
    }

    public class CommonUtils
    {
        /// <summary>
        /// The private constructor blocks instances, so every member is reached statically.
        /// </summary>
        private CommonUtils()
        {

        }

        /// <summary>
        /// 过滤特殊字符 
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns>返回过滤特殊字符后的数据</returns>
        public static string SqlReplace(string strSql)
        {
            if (string.IsNullOrEmpty(strSql))
            {
                // Null and empty input both give an empty string rather than null.
                return "";
            }
            //这里 - ，[ ，]必须转意，否则出错
            return Regex.Replace(strSql, @"[\[\+\\\|\(\)\^\*\""\]'%~#\-&]", m => (m.Value == "'") ? "''" : "[" + m.Value + "]");
        }

        /// <summary>
        /// 判断给定路径是否为路径
        /// </summary>
        /// <param name="filepath"></param>
        /// <returns></returns>
        public static bool IsDirectory(string filepath)
        {
            FileInfo fileInfo = new FileInfo(filepath);
            // A missing path reports every attribute bit set (-1), so it is not taken for a directory.
            if ((int)fileInfo.Attributes != -1 && (fileInfo.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
                return true;
            return false;
        }

        /// <summary>
        /// 获取格式化的扩展名
        /// </summary>
        /// <param name="text"></param>
        public static string GetExtension(string text)
        {
            string strText = text.Trim();
            // Trimming first means whitespace-only input counts as empty, so "  " gives "".
            if (string.IsNullOrEmpty(strText))
            {
                return "";
            }
            else if (!strText.StartsWith("."))
            {
                // A leading dot is added only when missing, so "txt" and ".txt" both give ".txt".
                return "." + strText;
            }
            else
            {
                return strText;
            }
        }

        /// <summary>
        /// 取反字符串
        /// </summary>
        /// <param name="text"></param>
        public static string ReverseString(string text)
        {
            char[] arrText = text.ToCharArray();
            StringBuilder strb = new StringBuilder();
            //反转输出字符数组
            for (int i = (arrText.Length - 1); i > -1; i--)
            {
                strb.Append(arrText[i]);
            }
            return strb.ToString();
        }

        /// <summary>
        /// 格式化数字字符
        /// </summary>
        /// <returns></returns>
        public static string FormatIndex(int index, int? bits, string addition)
        {
            string strIndex = index.ToString();
            if (bits != null)
            {
                // The padding count comes from the number of digits, so index 7, bits 3 and
                // addition "0" gives "007". When the digits already reach bits, nothing is added.
                // A multi-character addition is prepended once per missing digit.
                for (int i = 1; i <= (bits.Value - index.ToString().Length); i++)
                {
                    strIndex = addition + strIndex;
                }
            }
            return strIndex;
        }

        /// <summary>
        /// 判断路径格式是否正确
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns></returns>
        public static bool IsValidPath(string path)
        {
            //提出所有非路径的字符
            StringBuilder strb = new StringBuilder(path);
            foreach (char invalidFileNameChar in Path.GetInvalidPathChars())
            {
                strb.Replace(invalidFileNameChar.ToString(), string.Empty);
            }

            //判断路径是否一致，如果一致表示路径正确
            return (path.Length == strb.ToString().Trim().Length);
        }

        /// <summary>
        /// 判断文件名格式是否正确
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>true表示正确；false表示不正确</returns>
        public static bool IsValidFileName(string fileName)
        {
            //提出所有非文件名的字符
            StringBuilder strb = new StringBuilder(fileName);
            foreach (char invalidFileNameChar in Path.GetInvalidFileNameChars())
            {
                strb.Replace(invalidFileNameChar.ToString(), string.Empty);
            }

            //判断文件名是否一致，如果是则表示文件名正确
            return (fileName.Length == strb.ToString().Trim().Length);
        }

        /// <summary>
        /// 从一个TextBox中获得数字
        /// </summary>
        /// <param name="textBox"></param>
        /// <returns></returns>
        public static int? GetIntFromTextBox(TextBox textBox)
        {
            string text = textBox.Text.Trim();

            if (string.IsNullOrEmpty(text))
            {
                return null;
            }

            int i = 0;
            // Text that is not a number, or is beyond the Int32 range, gives null rather than an
            // exception.
            if (!int.TryParse(text, out i))
            {
                //如果解析数字错误，则格式有问题
                return null;
            }

            // Parsing again gives the same value already held in i.
            return int.Parse(text);
        }
    }
}
