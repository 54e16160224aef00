/*
 * Unrelated static helpers used across the program. They cover conversions between digit strings
 * and swapped-nibble bytes, hex encoding and parsing, and byte-array search, slicing, comparison
 * and joining. They also include a nearest-time lookup in a sorted list, date and coordinate
 * formatting, IPv4 text checks, and Windows Forms and Windows-identity checks. The only shared
 * state is the hexDigits table, which both the hex encoders and ToBytes index into. The
 * FindNearestDateTime overloads share one binary search and pass the two neighbouring keys to the
 * three-argument overload, which picks the closer one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Dalmevio.Combo.CrashCore.Utils
{
    public static class Util
    {
        public static byte GetSemiOctetStringFromNumber(String txt)
        {
            byte n = 0;

            // The first digit goes in the low nibble and the second in the high nibble. For "12",
            // b1=1 and b2=2, giving 2*16+1 = 0x21. Any other length returns 0.
            if (txt.Length == 2)
            {
                Int16 b1 = Convert.ToInt16(txt[0].ToString() ?? "");

                Int16 b2 = Convert.ToInt16(txt[1].ToString() ?? "");

                n = (byte)((b2 * 16) + b1);
            }

            else if (txt.Length == 1)
            {
                Int16 b1 = Convert.ToInt16(txt[0].ToString() ?? "");

                // A single digit is padded with 15 in the high nibble, so "7" gives 15*16+7 =
                // 0xF7.
                Int16 b2 = 15;

                n = (byte)((b2 * 16) + b1);
            }

            return n;
        }

        /// <summary>
        /// uzupełnia s do co najmniej 3 cyfr 
        /// </summary>
        private static string padString(string s)
        {
            while (s.Length < 2) s = "0" + s;
            while (s.Length < 3) s = "0" + s;
            return s;
        }

        public static String Int32ToHexString(Int64 i)
        {
            return "0x" + i.ToString("X").PadLeft(8, '0');
        }

        public static int CompareByteArrays(byte[] p, byte[] p_2)
        {
            // Equal arrays return 0. Every other case returns -1, including both null, one null, a
            // length mismatch or any differing byte.
            if (p == null && p_2 == null) return -1;
            if (p == null || p_2 == null) return -1;
            if (p.Length != p_2.Length) return -1;

            for (int i = 0; i < p.Length; i++)
            {
                if (p[i] != p_2[i]) return -1;
            }

            return 0;
        }

        public static string GetNumberStringFromSemiOctetByte(byte val)
        {
            int s = (int)val;

            string temp = s.ToString();

            string result = "";

            // 0xFF is treated as a byte with no digits and yields an empty string.
            if (val == 0xFF) return "";

            // A high nibble of 0xF marks a single digit, so 0xF7 gives "7", the reverse of
            // GetSemiOctetStringFromNumber.
            if ((val & 0xF0) == 0xF0)
            {
                result = (val - 0xF0).ToString();

                return result;
            }

            byte b = val;

            int dig01, dig02;

            dig01 = b % 16;

            dig02 = (b - (b % 16)) / 16;

            // The low nibble is written first, so 0x21 gives "12".
            result = dig01.ToString() + dig02.ToString();

            return result;
        }

        public static int GetBDCValue(byte b)
        {
            // The high nibble is read as tens and the low nibble as units, so 0x42 gives 2 + 40 =
            // 42.
            return (0xF & b) + (10 * (b >> 4));
        }

        public static int GetNumberFromSemiOctetByte(byte val)
        {
            int result = -1;

            // For 0xFF the string is empty, TryParse fails and sets result to 0, so 0 is returned
            // rather than -1.
            Int32.TryParse(GetNumberStringFromSemiOctetByte(val), out result);

            return result;
        }

        /// <summary>
        /// keys must be sorted ascending for the binary search to work. If the closer neighbour is
        /// more than maxMilisGap away, currentDateTime itself is returned.
        /// </summary>
        public static DateTime FindNearestDateTime(DateTime currentDateTime, List<DateTime> keys, double maxMilisGap)
        {
            DateTime dt1 = DateTime.MinValue;

            DateTime closestLowerDateTime = DateTime.MinValue;
            DateTime closestGreaterDateTime = DateTime.MaxValue;

            if (keys.Count > 0)
            {
                // The MinValue and MaxValue inputs are treated as "first key" and "last key".
                if (currentDateTime == closestLowerDateTime) return keys[0];
                if (currentDateTime == closestGreaterDateTime) return keys[keys.Count - 1];
            }

            int a = -1;
            int b = keys.Count;
            int c = 0;

            // Loop invariant: keys[a] < current < keys[b], with a=-1 and b=Count standing for the
            // ends of the list. On exit, closestLower is the largest key below current and
            // closestGreater is the smallest key above it. Each stays at Min or Max if no key lies
            // on that side.
            while (b > a + 1)
            {
                c = (a + b) / 2;

                // An exact match returns immediately without any gap check.
                if (keys[c] == currentDateTime) return currentDateTime;

                if (keys[c] < currentDateTime)
                {
                    a = c;
                    closestLowerDateTime = keys[c];
                }

                else
                {
                    b = c;
                    closestGreaterDateTime = keys[c];
                }
            }

            dt1 = FindNearestDateTime(currentDateTime, closestLowerDateTime, closestGreaterDateTime);

            // For keys one minute and five minutes after current, the earlier key is chosen (60000
            // ms). It is returned only if maxMilisGap is at least 60000.
            if (Math.Abs((dt1 - currentDateTime).TotalMilliseconds) > maxMilisGap) return currentDateTime;

            return dt1;
        }

        public static DateTime FindNearestDateTime(DateTime currentDateTime, List<DateTime> keys)
        {
            DateTime dt1 = DateTime.MaxValue;
            DateTime dt2 = DateTime.MinValue;

            if (keys.Count > 0)
            {
                if (currentDateTime == dt2) return keys[0];
                if (currentDateTime == dt1) return keys[keys.Count - 1];
            }

            int a = -1;
            int b = keys.Count;
            int c = 0;

            while (b > a + 1)
            {
                c = (a + b) / 2;

                if (keys[c] == currentDateTime) return currentDateTime;

                if (keys[c] < currentDateTime)
                {
                    a = c;
                    dt2 = keys[c];
                }
                else
                {
                    b = c;
                    dt1 = keys[c];
                }
            }

            return FindNearestDateTime(currentDateTime, dt2, dt1);
        }

        /// <summary>
        /// A tie goes to dateTime, the lower neighbour in the callers above.
        /// </summary>
        public static DateTime FindNearestDateTime(DateTime currentDateTime, DateTime dateTime, DateTime dateTime_3)
        {
            double diff1 = Math.Abs((currentDateTime - dateTime).TotalMilliseconds);
            double diff2 = Math.Abs((currentDateTime - dateTime_3).TotalMilliseconds);

            if (diff1 <= diff2) return dateTime;

            return dateTime_3;
        }

        /// <summary>
        /// Instead of choosing the closer neighbour, forward takes the next key above current and
        /// !forward takes the one below. The same gap rule applies.
        /// </summary>
        public static DateTime FindNearestDateTime(DateTime currentDateTime, List<DateTime> keys, double maxMilisGap,bool forward)
        {
            DateTime dt1 = DateTime.MinValue;

            DateTime closestLowerDateTime = DateTime.MinValue;
            DateTime closestGreaterDateTime = DateTime.MaxValue;

            if (keys.Count > 0)
            {
                if (currentDateTime == closestLowerDateTime) return keys[0];
                if (currentDateTime == closestGreaterDateTime) return keys[keys.Count - 1];
            }

            int a = -1;
            int b = keys.Count;
            int c = 0;

            while (b > a + 1)
            {
                c = (a + b) / 2;

                if (keys[c] == currentDateTime) return currentDateTime;

                if (keys[c] < currentDateTime)
                {
                    a = c;
                    closestLowerDateTime = keys[c];
                }

                else
                {
                    b = c;
                    closestGreaterDateTime = keys[c];
                }
            }

            if (forward) dt1 = closestGreaterDateTime;
            else dt1 = closestLowerDateTime;

            if (Math.Abs((dt1 - currentDateTime).TotalMilliseconds) > maxMilisGap) return currentDateTime;

            return dt1;
        }

  
        public static Boolean CzyAdresIPv4JestPoprawny(String adres)
        {
            Boolean ret = true;

            // "*" is accepted as a wildcard address.
            if (adres == "*") return true;

            if (Regex.IsMatch(adres, @"^\b(?:\d{1,3}\.){3}\d{1,3}\b$"))
            {
                String[] words = adres.Split(new char[] { '.' });

                if ((Int32.Parse(words[0]) > 255) ||
                    (Int32.Parse(words[1]) > 255) ||
                    (Int32.Parse(words[2]) > 255) ||
                    (Int32.Parse(words[3].Split(new char[] { ':' })[0]) > 255)) ret = false;
            }

            else ret = false;

            return ret;
        }

        /// <summary>
        /// Returns the bytes from the first occurrence of mark to the second, both included. For
        /// data {0,9,1,2,9,5} and mark 9 it returns {9,1,2,9}. If fewer than two marks are found,
        /// an empty array is returned.
        /// </summary>
        public static byte[] GetHDLCFrame(byte[] data, int mark)
        {
            //szukamy pierwszego wystąpienia mark

            int p1 = -1;
            int p2 = -1;

            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == mark)
                {
                    if (p1 == -1) p1 = i;
                    else if (p2 == -1)
                    {
                        p2 = i;
                        break;
                    }
                }
            }

            //teraz wycinamy

            if (p2 == -1) return new byte[0];

            byte[] ret = new byte[p2 - p1 + 1];

            for (int i = p1; i <= p2; i++) ret[i - p1] = data[i];

            return ret;
        }

        /// <summary>
        /// The index of each character equals its nibble value. Both the encoders and ToBytes rely
        /// on this order.
        /// </summary>
        static char[] hexDigits = {
         '0', '1', '2', '3', '4', '5', '6', '7',
         '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
         };

        /// <summary>
        /// convert the specified bytes to a string of hex values, each followed by a
        /// single space character.  For example: "0x3C 0x45 0x46 0x47 0xAF 0xA5 "
        /// </summary>
        public static String ToHexString(byte[] bytes)
        {
            StringBuilder result = new StringBuilder();

            if (bytes == null)
                return "";

            for (int i = 0; i < bytes.Length; i++)
            {
                int val = bytes[i];
                result.Append("0x");
                // The high nibble is written first, so 0x3C appends "0x3C ".
                result.Append(hexDigits[val >> 4]);
                result.Append(hexDigits[val & 0xf]);
                result.Append(" ");
            }
            return result.ToString();
        }

        public static String ToHexStringWihtoutSeparator(byte[] bytes)
        {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < bytes.Length; i++)
            {
                int val = bytes[i];

                result.Append(hexDigits[val >> 4]);
                result.Append(hexDigits[val & 0xf]);
            }
            return result.ToString();
        }

        /// <summary>
        /// Returns the tail of input starting at the first b, with b included. For {1,2,3,2} and
        /// b=2 it returns {2,3,2}. If b is absent, an empty array is returned.
        /// </summary>
        public static byte[] CutFirstTill(byte[] input, byte b)
        {

            byte[] ret = null;

            Int32 idx = -1;

            for (int i = 0; i < input.Length; i++)
            {
                if (input[i] == b)
                {
                    idx = i;
                    break;
                }
            }

            if (idx > -1)
            {
                ret = new byte[input.Length - idx];

                for (int i = idx; i < input.Length; i++)
                {
                    ret[i - idx] = input[i];
                }
                return ret;
            }
            else
            {
                return new byte[0];
            }
        }

        public static String GetDateString(int year, int month, int day)
        {
            try
            {
                // An invalid combination throws, which becomes an empty string. The output format
                // follows the current culture.
                DateTime dt = new DateTime(year, month, day);

                return dt.ToShortDateString();

            }
            catch (Exception)
            {
                return "";
            }


        }


        public static bool CheckAdminPrivileges()
        {
            WindowsPrincipal pricipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            bool hasAdministrativeRight = pricipal.IsInRole(WindowsBuiltInRole.Administrator);
            return hasAdministrativeRight;
        }

        public static String GetDateString(String p)
        {
            try
            {
                // p is read as two-digit day, month and year. A year of 80 maps to the 1900s and
                // every other value to the 2000s. Parse errors and invalid dates return "".
                Int32 dd = Int32.Parse(p.Substring(0, 0 + 2));
                Int32 mm = Int32.Parse(p.Substring(2, 2));
                Int32 yyyy = Int32.Parse(p.Substring(4, 2));

                if (yyyy == 80) yyyy += 1900;
                else yyyy += 2000;

                DateTime dt = new DateTime(yyyy, mm, dd);

                return dt.ToShortDateString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static string GetCoordinate(string p)
        {
            string s = "";

            // The text is normalised to a dot decimal and parsed in the invariant culture, then
            // divided by 100. "5012,5" gives 50.125, printed as "50.12500" with the current
            // culture's separator. Unparseable text returns "".
            try { s = ((decimal)(Convert.ToDouble(p.Trim().Replace(',', '.'), CultureInfo.InvariantCulture) / 100.0)).ToString("0.00000"); }
            catch (Exception) { }

            return s;
        }

        public static string ExcludeWhiteChars(string ans)
        {
            String rest = "";

            for (int i = 0; i < ans.Length; i++)
            {
                if (!Char.IsWhiteSpace(ans[i])) rest += ans[i].ToString();
            }

            return rest;
        }

        public static byte[] MergeByteTables(byte[] tab1, byte[] tab2)
        {
            byte[] b = new byte[tab1.Length + tab2.Length];

            for (int i = 0; i < tab1.Length; i++) b[i] = tab1[i];

            for (int i = tab1.Length; i < tab1.Length + tab2.Length; i++) b[i] = tab2[i - tab1.Length];

            return b;
        }

        public static byte[] ToBytes(String hexString)
        {
            // An odd length returns null instead of throwing.
            if ((hexString.Length % 2) != 0) return null;

            ArrayList a = new ArrayList(hexDigits);

            Byte[] buf = new Byte[hexString.Length / 2];

            for (int i = 0; i < hexString.Length; i += 2)
            {
                byte b = 0;

                byte p = 0;

                // The position of a character in hexDigits is its nibble value, so "3CAF" gives
                // {0x3C, 0xAF}.
                p = (byte)a.IndexOf(hexString[i]);

                b += (byte)((p << 4) & 0xFF);

                p = (byte)a.IndexOf(hexString[i + 1]);

                b += (byte)(p & 0xF);

                buf[i / 2] = b;
            }

            return buf;

        }

        public static void EnableSubControls(Control c, Boolean val)
        {
            // Only direct children are changed. When disabling, labels are skipped so they stay
            // readable; when enabling, every child is enabled.
            foreach (Control apC in c.Controls)
            {
                if (val || !(apC is Label))
                    apC.Enabled = val;
            }
        }

        public static bool CheckIfOnlyAlphaNumericalString(string str)
        {
            // null gives false, while an empty string gives true. Char.IsLetter accepts any
            // Unicode letter, not only ASCII.
            if (str == null) return false;

            for (int i = 0; i < str.Length; i++)
            {
                if ((!Char.IsLetter(str[i])) && (!Char.IsDigit(str[i]))) return false;
            }
            return true;
        }
    }

   
}
