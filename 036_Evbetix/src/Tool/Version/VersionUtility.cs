/*
 * Compares dot-separated version strings segment by segment as text, not as numbers. When one
 * version has fewer segments, each missing segment counts as "0". The sign of the result orders v1
 * against v2.
 */
using System;

namespace Tool.Version
{
    public class VersionUtility
    {
        /// <summary>
        /// This method compare the given two versions.
        /// Version should be a dot-seperated number.
        /// 1.0.0.0 is smaller than 1.0.0.1
        /// 0.12.0.0 is smaller than 0.3.0.0
        /// </summary>
        /// <param name="v1">version 1</param>
        /// <param name="v2">version 2</param>
        /// <returns>version1 - version2, v1 > v2 return a number greater than 0.</returns>
        public static int compareVersion(string v1, string v2)
        {
            // A null version sorts before any non-null one; only two nulls throw.
            if (v1 == null && v2 != null)
                return -1;

            if (v1 != null && v2 == null)
                return 1;

            if (v1 == null && v2 == null)
                throw new ArgumentNullException("not valid version format");

            string[] xs = v1.Split('.');
            string[] ys = v2.Split('.');
            int lengthx = xs.Length;
            int lengthy = ys.Length;
            // The loop has no bound; it ends through a return once a segment differs or both
            // arrays run out.
            for (int i = 0; ; i++)
            {
                if (i < lengthx && i < lengthy)
                {
                    // Text comparison: "10" against "9" is negative because '1' sorts before '9',
                    // so 1.10 orders below 1.9.
                    int tmp = xs[i].CompareTo(ys[i]);
                    if (tmp != 0)
                    {
                        return tmp;
                    }
                }
                else
                {
                    if (i >= lengthx && i >= lengthy)
                    {
                        return 0;
                    }
                    else if (i >= lengthx)
                    {//如果x的长度已经小于i，那么把i这个位置当成0来处理。
                        int temp = 0;
                        // Example: "1.0" against "1.0.5" reaches i = 2 here, and "0" against "5"
                        // is negative. "1.0" against "1.0.0" matches here and returns 0 on the
                        // next round.
                        temp = temp.ToString().CompareTo(ys[i]);
                        if (temp != 0)
                        {
                            return temp;
                        }
                    }
                    else if (i >= lengthy)
                    {//如果y的长度已经小于i，那么把i这个位置当成0来处理。
                        int temp = xs[i].CompareTo("0");
                        if (temp != 0)
                        {
                            return temp;
                        }
                    }
                }
            }
        }

    }
}
