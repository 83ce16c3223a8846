/*
 * Computes JAN13 check digits and turns a 12- or 13-digit number into an encoded character string.
 * The constructor splits the two parity tables and gathers the ten prefix patterns into arrays.
 * JAN13NumCodeToBarcode appends a check digit when needed, encodes digits 2–7 by the pattern the
 * first digit selects and digits 8–13 from the right table, then stores the result in
 * BarcodeString. The parameterless overloads read BarcodeNumber, so it must be set first.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace common
{
    public class JAN13CodeContent
    {
        // JAN13 文字位置対応表
        private static readonly string JAN13_PARITY_CHAR_LEFT = "@ A B C D E F G H I";
        /// <summary>
        /// Both tables are indexed by digit: the left one maps 0–9 to @ and A–I, the right one to
        /// P–Y, so 4 gives D on the left and 8 gives X on the right.
        /// </summary>
        private static readonly string JAN13_PARITY_CHAR_RIGHT = "P Q R S T U V W X Y";
        /// <summary>
        /// Pattern N is used when the first digit is N; each of its six letters governs one of
        /// digits 2–7, where O keeps the digit and E swaps it for the left-table character.
        /// </summary>
        private static readonly string JAN13_PREFIX_CHAR_PATTERN0 = "OOOOOO";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN1 = "OOEOEE";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN2 = "OOEEOE";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN3 = "OOEEEO";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN4 = "OEOOEE";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN5 = "OEEOOE";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN6 = "OEEEOO";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN7 = "OEOEOE";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN8 = "OEOEEO";
        private static readonly string JAN13_PREFIX_CHAR_PATTERN9 = "OEEOEO";

        string[] ParityCharLeft;
        string[] ParityCharRight;
        string[] PrefixDataCharPattern;


        public string BarcodeNumber { get; set; }
        public string BarcodeString { get; set; }

        public JAN13CodeContent()
        {
            ParityCharLeft = JAN13_PARITY_CHAR_LEFT.Split(' ');
            ParityCharRight = JAN13_PARITY_CHAR_RIGHT.Split(' ');
            PrefixDataCharPattern = new string[] {
                JAN13_PREFIX_CHAR_PATTERN0,
                JAN13_PREFIX_CHAR_PATTERN1,
                JAN13_PREFIX_CHAR_PATTERN2,
                JAN13_PREFIX_CHAR_PATTERN3,
                JAN13_PREFIX_CHAR_PATTERN4,
                JAN13_PREFIX_CHAR_PATTERN5,
                JAN13_PREFIX_CHAR_PATTERN6,
                JAN13_PREFIX_CHAR_PATTERN7,
                JAN13_PREFIX_CHAR_PATTERN8,
                JAN13_PREFIX_CHAR_PATTERN9 };
        }

        // 受診予定手続番号からJAN13コード(PHA有料)へ変換
        public string JAN13NumCodeToBarcode(string num)
        {
            string result = string.Empty;
            int index = 0;
            // A null number, or a non-digit character that makes int.Parse throw, lands in the
            // catch and yields an empty string.
            try
            {
                // チェックディジットを付加する
                if (num.Length == 12) num += calcJAN13CheckDigit(num).ToString();
                // Any other length yields an empty string, and this return skips the BarcodeString
                // assignment, so that property keeps its previous value.
                if (num.Length != 13) return result;

                var parityPattern = int.Parse(num.Substring(0, 1));
                // ストレート部
                for (var i = 2; i <= 7; i++)
                {
                    // Example: "123456789012" gains check digit 8. First digit 1 picks OOEOEE, so
                    // digits 2,3,4,5,6,7 become 2,3,D,5,F,G. The right half 8,9,0,1,2,8 becomes
                    // XYPQRX, giving "(23D5FG|XYPQRX)".
                    if (PrefixDataCharPattern[parityPattern].Substring(i - 2, 1) == "O")
                    {
                        result += num.Substring(i - 1, 1);
                    }
                    else
                    {
                        index = int.Parse(num.Substring(i - 1, 1));
                        result += ParityCharLeft[index];
                    }
                }
                result += "|";// 中央フェンス

                // ストレート部
                for (var i = 8; i <= 13; i++)
                {
                    index = int.Parse(num.Substring(i - 1, 1));
                    result += ParityCharRight[index];
                }

                //スタートコード、ストップコード
                result = "(" + result + ")";
            }
            catch (Exception)
            {
                result = string.Empty;
            }
            BarcodeString = result;
            return result;
        }
        public string JAN13NumCodeToBarcode()
        {
            return JAN13NumCodeToBarcode(BarcodeNumber);
        }

        // 重み付け加算
        public int calcJAN13CheckDigit(string barnum)
        {
            // Only the first 12 characters are weighted, so a 13-digit input's own check digit is
            // ignored; fewer than 12 makes Substring throw.
            string barnum12 = barnum.Substring(0, 12);
            // Digits at 0-based odd positions get weight 3 and those at even positions weight 1.
            // For "123456789012": 2+4+6+8+0+2=22, 1+3+5+7+9+1=26, 22×3+26=92, 92 mod 10=2, and
            // 10−2 gives check digit 8.
            var oddval = barnum12.Where((c, index) => index % 2 == 1).Select(c => int.Parse(c.ToString())).Sum();
            var evenval = barnum12.Where((c, index) => index % 2 == 0).Select(c => int.Parse(c.ToString())).Sum();
            var val = (oddval * 3 + evenval) % 10;
            // The outer % 10 turns a remainder of 0 into check digit 0 rather than 10.
            return (10 - val) % 10;
        }
        // チェックディジット付きバーコード番号変換
        public string BarcodeNumber13()
        {
            return BarcodeNumber13(BarcodeNumber);
        }
        public string BarcodeNumber13(string barnum)
        {
            // Input that is not 12 ASCII digits is returned unchanged, without a check digit.
            // 13 digits already carry their check digit, so they are returned as they are too.
            if (!Regex.IsMatch(barnum, @"^[0-9]{12}$"))
            {
                return barnum;
            }

            return barnum + calcJAN13CheckDigit(barnum).ToString();
        }
    }
}
