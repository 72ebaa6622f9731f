/*
 * Compares two objects as strings by walking both in step: digit runs compare by numeric value,
 * other characters by character code, and only a full tie falls back to an ordinal comparison of
 * the whole strings.
 */
using System;
using System.Collections;

namespace MonitorForSensorSupportSoftware
{
    /// <summary>
    /// ポート名の比較。数字の部分は数値として比べる(COM2はCOM10より前)。
    /// </summary>
    public class StringComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // Convert.ToString turns a null object into an empty string, so null sorts like "".
            string a = Convert.ToString(x);
            string b = Convert.ToString(y);
            int i = 0;
            int j = 0;

            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int start_a = i;
                    int start_b = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    // Leading zeros are dropped, so 007 and 7 tie here; a run of only zeros
                    // becomes empty and ties with 0.
                    string number_a = a.Substring(start_a, i - start_a).TrimStart('0');
                    string number_b = b.Substring(start_b, j - start_b).TrimStart('0');
                    // 桁数が多い方が大きい、同じ桁数なら文字の順
                    int result = number_a.Length != number_b.Length
                        ? number_a.Length.CompareTo(number_b.Length)
                        : string.CompareOrdinal(number_a, number_b);
                    // Equal numbers let the walk go on after both digit runs.
                    if (result != 0) return result;
                }
                else
                {
                    if (a[i] != b[j]) return a[i].CompareTo(b[j]);
                    i++;
                    j++;
                }
            }
            // The string with more left after the walk is greater: for COM1 against COM1A the loop
            // ends with 0 and 1 characters left, giving -1.
            if (a.Length - i != b.Length - j) return (a.Length - i).CompareTo(b.Length - j);
            // 数字の先頭の0だけが違う名前も同じにしない
            return string.CompareOrdinal(a, b);
        }
    }
}
