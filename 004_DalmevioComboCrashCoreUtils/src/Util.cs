using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Runtime.CompilerServices;

namespace Dalmevio.Combo.Prog.Utils
{
public static class Util
{
private static char[] hexDigits =
{
'0', '1', '2', '3', '4', '5', '6', '7',
'8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
};

/// 
/// Converts a string to a semi octet byte value 
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static byte GetSemiOctetStringFromNumber(String txt)
{
byte ret = (byte)0;
if (txt.Length == 2)
{
int j = Convert.ToInt16(txt[0].ToString());
int i = Convert.ToInt16(txt[1].ToString());
ret = (byte)((i * 16) + j);
}
else if (txt.Length == 1)
{
int i = Convert.ToInt16(txt[0].ToString());
ret = (byte)(i + 0xF0);
} 
return ret;
}
///
/// Pads string with zeros 
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
private static string padString(string s)
{
while(s.Length < 2)
s = "0" + s;
while(s.Length < 3)
s = "0" + s;

return s;
}

/// 
/// Converts an int to a hex string 
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static string Int32ToHexString(long i)
{
return ("0x" + i.ToString("X").PadLeft(8, '0'));
}

/// 
/// Compares two byte arrays to see if they're the same 
/// 
/// first byte array to compare
/// second byte array to compare
/// 0 if even, otherwise -1
[MethodImpl(MethodImplOptions.NoInlining)]
public static int CompareByteArrays(byte[] p, byte[] p_2)
{
if (p == null && p_2 == null)
return -1;

if (p == null || p_2 == null)
return -1;

if (p.Length != p_2.Length)
return -1;

for (int i = 0; i < p.Length; ++i)
{
if (p[i] != p_2[i])
return -1;
}

return 0;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static string GetNumberStringFromSemiOctetByte(byte val)
{   
String res;
int converted = val;
converted.ToString();
res = "";
if (val == 0xff)
return "";

if ((val & (0xF0)) == 0xF0) 
{
int len = val - (0xF0);
res = len.ToString() ?? "";
return res; 
}

byte num = val;

//converting the byte to string....
int b = num % 16;
int a = (num - (num % 16)) / 16;
res = b.ToString() + a.ToString();
return res;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static int GetBDCValue(byte b)
{
return (0x0f & b) + 10 * (b >> 4);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static int GetNumberFromSemiOctetByte(byte val)
{
//converting the byte to string....  
int res = -1;
int.TryParse(GetNumberStringFromSemiOctetByte(val), out res);
return res;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static DateTime FindNearestDateTime(DateTime currentDateTime, List<DateTime> keys, double maxMilisGap)
{
DateTime a = DateTime.MinValue;
DateTime b = DateTime.MaxValue;
DateTime current = DateTime.MinValue;

if (keys.Count > 0)
{
if (currentDateTime == current)
return keys[0];
else if (currentDateTime == b)
return keys[keys.Count - 1];
}

int min = -1;
int max = keys.Count;
int mid = 0;
while(max > min + 1)
{
mid = (min + max) / 2;
if(keys[mid] == currentDateTime)
return currentDateTime;
if(keys[mid] < currentDateTime)
{
min = mid;
current = keys[mid];
}
else
{
max = mid;
b = keys[mid];
}
}

a = FindNearestDateTime(currentDateTime, current, b);
if(Math.Abs((a - currentDateTime).TotalMilliseconds) > maxMilisGap)
return currentDateTime;
return a;

}

[MethodImpl(MethodImplOptions.NoInlining)]
public static DateTime FindNearestDateTime(DateTime currentDateTime, List<DateTime> keys)
{
DateTime a = DateTime.MinValue;
DateTime b = DateTime.MaxValue;
DateTime current = DateTime.MinValue;

if (keys.Count > 0)
{
if (currentDateTime == current)
return keys[0];
else if (currentDateTime == b)
return keys[keys.Count - 1];
}

int min = -1;
int max = keys.Count;
int mid = 0;
while(max > min + 1)
{
mid = (min + max) / 2;
if(keys[mid] == currentDateTime)
return currentDateTime;
if(keys[mid] < currentDateTime)
{
min = mid;
current = keys[mid];
}
else
{
max = mid;
b = keys[mid];
}
}

a = FindNearestDateTime(currentDateTime,current, b);
return a;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static DateTime FindNearestDateTime(DateTime currentDateTime, DateTime dateTime, DateTime dateTime_3)
{
double left = Math.Abs((currentDateTime - dateTime).TotalMilliseconds);
double right = Math.Abs((currentDateTime - dateTime_3).TotalMilliseconds);

if(left <= right)
return dateTime;

return dateTime_3;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static DateTime FindNearestDateTime(DateTime currentDateTime, List<DateTime> keys, double maxMilisGap, bool forward)
{
DateTime a = DateTime.MinValue;
DateTime b = DateTime.MaxValue;
DateTime current = DateTime.MinValue;

if (keys.Count > 0)
{
if (currentDateTime == current)
return keys[0];
else if (currentDateTime == b)
return keys[keys.Count - 1];
}

int min = -1;
int max = keys.Count;
int mid = 0;
while(max > min + 1)
{
mid = (min + max) / 2;
if(keys[mid] == currentDateTime)
return currentDateTime;
if(keys[mid] < currentDateTime)
{
min = mid;
current = keys[mid];
}
else
{
max = mid;
b = keys[mid];
}
}

a = forward ? b : current;
if(Math.Abs((a - currentDateTime).TotalMilliseconds) > maxMilisGap)
return currentDateTime;
return a;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static bool CzyAdresIPv4JestPoprawny(string adres)
{
bool ret = true;
if(adres == "0.0.0.0")
return true;
if(Regex.IsMatch(adres, @"^([0-2]*[0-9]*[0-9])(\.([0-2]*[0-9]*[0-9])){3}(:[0-9]{1,5})?$"))
{
string[] adresy = adres.Split('.');
if(int.Parse(adresy[0]) > 255 || int.Parse(adresy[1]) > 255 || int.Parse(adresy[2]) > 255 || int.Parse(adresy[3].Split(':')[0]) > 255)
{
ret = false;
}
}
else
{
ret = false;
}

return ret;
}
/* POCZĄTEK */
/// 
/// Function trying to find HDLC frame.
/// 
/// byte array if data
/// mark for frame
/// byte array constains HDLC frame or empty array
[MethodImpl(MethodImplOptions.NoInlining)]
public static byte[] GetHDLCFrame(byte[] data, int mark)
{
int first_elem = -1;
int second_elem = -1;
byte[] ret;

for (int i = 0; i < data.Length; i++)
{
if (data[i] == mark)
{
if (first_elem == -1)
{
first_elem = i;
}
else if (second_elem == -1)
{
second_elem = i;
break;
}
}
}

if (second_elem == -1)
return new byte[0];

ret = new byte[second_elem - first_elem + 1];

for (int i = first_elem; i <= second_elem; i++)
{
ret[i - first_elem] = data[i];
}

return ret;
}
///
/// converts an array of bytes into an nicely formatted hex string
///
[MethodImpl(MethodImplOptions.NoInlining)]
public static string ToHexString(byte[] bytes)
{
System.Text.StringBuilder builder = new System.Text.StringBuilder();

if (bytes == null)
return "";

for (int i = 0; i < bytes.Length; i++)
{
int val = bytes[i];
builder.Append("0x");
builder.Append(hexDigits[(val >> 4)]);
builder.Append(hexDigits[val & 0xf]);
builder.Append(" ");
}

return builder.ToString();
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static string ToHexStringWihtoutSeparator(byte[] bytes)
{
System.Text.StringBuilder builder = new System.Text.StringBuilder();

for (int i = 0; i < bytes.Length; i++)
{
int val = bytes[i];            
builder.Append(hexDigits[(val >> 4)]);
builder.Append(hexDigits[val & 0xf]);
}

return builder.ToString();
}


/// 
/// Function trying to Cut first array part till specificate byte value.
/// 
/// byte array inpu
/// byte 
/// byte array constains without cuttend part of array till mark or empty array
[MethodImpl(MethodImplOptions.NoInlining)]
public static byte[] CutFirstTill(byte[] input, byte b)
{
byte[] ret = null;
int first_elem = -1;

for (int i = 0; i < input.Length; i++)
{
if (input[i] == b)
{
first_elem = i;
break;
}
}

if (first_elem > -1)
{
ret = new byte[input.Length - first_elem];
for (int i = first_elem; i < input.Length; i++)
{
ret[i - first_elem] = input[i];
}
return ret;
}
else return new byte[0];
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static string GetDateString(int year, int month, int day)
{

try
{
DateTime d = new DateTime(year, month, day);
return d.ToShortDateString();
}
catch (Exception)
{
return "";
}
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static bool CheckAdminPrivileges()
{
WindowsPrincipal principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
return principal.IsInRole(WindowsBuiltInRole.Administrator);
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static string GetDateString(string p)
{
try
{
int day = int.Parse(p.Substring(0, 2));
int mon = int.Parse(p.Substring(2, 2));
int year = int.Parse(p.Substring(4, 2));
if (year == 80)
{
year = year + 1900;
}
else
{
year = year + 2000;
}

DateTime d = new DateTime(year, mon, day);
return d.ToShortDateString();
}
catch (Exception)
{
return "";
}
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static string GetCoordinate(string p)
{
string ret = "";
try
{
// ddmm.mmmm -> dd.mmmmmm
ret = ((decimal)((Convert.ToDouble(p.Trim().Replace(',', '.'), CultureInfo.InvariantCulture) / 100.0))).ToString("00.000000");
}
catch (Exception)
{
;
}

return ret;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static string ExcludeWhiteChars(string ans)
{
string ret = "";

for (int i = 0; i < ans.Length; i++)
{
if (!Char.IsWhiteSpace(ans[i]))
{
ret = ret + ans[i];
}
}

return ret;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static byte[] MergeByteTables(byte[] tab1, byte[] tab2)
{
byte[] ret = new byte[tab1.Length + tab2.Length];
for (int i = 0; i < tab1.Length; i++)
{
ret[i] = tab1[i];
}
for (int i = tab1.Length; i < tab1.Length + tab2.Length; i++)
{
ret[i] = tab2[i - tab1.Length];
}

return ret;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static byte[] ToBytes(string hexString)
{
// If the length of the string is odd or a character is no hex digit, then return
// null cause it's not going to work as is.

if (hexString.Length % 2 != 0 || !Regex.IsMatch(hexString, "^[0-9A-Fa-f]*$"))
return null;

// Create an ArrayList of with all the hex characters in it. We'll use this
// arraylist to find the hex character for a given character.

System.Collections.ArrayList hexCharacters = new System.Collections.ArrayList(hexDigits);

// Create a new array of bytes that will hold our base64 bytes.

byte[] hexBytes = new byte[hexString.Length / 2];

// Loop through and set each element in the array to be the combination of two
// hex characters - they need to be shifted because the most significant is really
// 16^1.

for (int i = 0; i < hexString.Length; i += 2)
{
byte b = 0;
byte pos = 0;

pos = (byte)hexCharacters.IndexOf(char.ToUpperInvariant(hexString[i]));
b += (byte)((pos << 4) & 0xff);
pos = (byte)hexCharacters.IndexOf(char.ToUpperInvariant(hexString[i + 1]));
b += (byte)(pos & 0xf);

hexBytes[i / 2] = b;
}

return hexBytes;
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static void EnableSubControls(this System.Windows.Forms.Control c, bool val)
{
foreach (System.Windows.Forms.Control ctr in c.Controls)
{
if (val || !(ctr is System.Windows.Forms.Label))
{
ctr.Enabled = val;
}
}
}

[MethodImpl(MethodImplOptions.NoInlining)]
public static bool CheckIfOnlyAlphaNumericalString(string str)
{
if (str == null)
return false;
for (int i = 0; i < str.Length; i++)
{
if (!char.IsLetter(str[i]) && !char.IsDigit(str[i]))
{
return false;
}
}
return true;
}
/* KONIEC */

/// Members that the device configuration program calls.

/// 
/// Writes the text (an xml image) to the file, creating its directory.
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static void SaveFile(string text, string path)
{
System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
System.IO.File.WriteAllText(path, text);
}

/// 
/// Makes the table monotonic in place, following the direction from its first to its last value:
/// a value that goes back is set to the one before it. Returns true when a value was changed.
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static bool TestAndMakeFunctionMonotonic<T>(T[] tab) where T : IComparable<T>
{
bool changed = false;
int direction = tab.Length > 1 && tab[tab.Length - 1].CompareTo(tab[0]) < 0 ? -1 : 1;
for (int i = 1; i < tab.Length; i++)
{
if (tab[i].CompareTo(tab[i - 1]) * direction < 0)
{
tab[i] = tab[i - 1];
changed = true;
}
}
return changed;
}

/// 
/// Checks or unchecks every check box inside the control.
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static void CheckSubCheckBoxes(System.Windows.Forms.Control c, bool val)
{
foreach (System.Windows.Forms.Control ctr in c.Controls)
{
if (ctr is System.Windows.Forms.CheckBox)
((System.Windows.Forms.CheckBox)ctr).Checked = val;
CheckSubCheckBoxes(ctr, val);
}
}

/// 
/// Keeps the digits of the text, at most maxLength of them.
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static string PassOnlyDigits(string text, int maxLength)
{
System.Text.StringBuilder builder = new System.Text.StringBuilder();
foreach (char ch in text ?? "")
{
if (char.IsDigit(ch) && builder.Length < maxLength)
builder.Append(ch);
}
return builder.ToString();
}

/// 
/// Working time given in seconds as "days:hours" from one day on (days = true), else as "hours:minutes" (days = false).
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static string GetWorkingTime(long seconds, ref bool days)
{
TimeSpan time = TimeSpan.FromSeconds(seconds);
days = time.TotalDays >= 1;
return days ? string.Format("{0}:{1:00}", (long)time.TotalDays, time.Hours) : string.Format("{0}:{1:00}", time.Hours, time.Minutes);
}

/// 
/// Date of a Unix time (seconds since 1970-01-01 UTC).
/// 
[MethodImpl(MethodImplOptions.NoInlining)]
public static DateTime ParseDateTimeFromUnixFormat(long seconds)
{
return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds);
}
}
}
