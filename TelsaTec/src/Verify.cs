/*
 * Checks a serial string against a device string. A prefix of the serial, whose length is encoded
 * in its 28th character, is turned into a digit string and compared with the text form of the
 * device string's hash code.
 */
using System;


namespace TelsaTec
{
    public class Verify
    {
        private int[] ii = new int[20];

		private void  TransStringToHashValue(string res, ref string HashValue)
		{
			int[] ii = new int[res.Length];
			char[] strarray = res.ToCharArray();
			for (int i = 0; i < res.Length; i++)
			{
                // An 'A' becomes a dash, matching the minus sign a negative hash code prints with.
                if (strarray[i] == 'A') 
                {
                    HashValue = HashValue + "-";
                }
                else
                {
                    // Each other character maps to its code minus 80, e.g. 'R' (82) becomes "2".
                    ii[i] = Convert.ToInt32(strarray[i]) - 80;
                    HashValue = HashValue + ii[i].ToString();
                }
			}
		}
		



		public int VerifyLicense(string SnStr, string DevStr)
		{
            SnStr = SnStr.Replace("-", "");
           
            char[] a = SnStr.ToCharArray();
            if (a.Length < 28)
            {
                return -1;
            }
            string Tempstr = null;
            // After dashes are removed, the 28th character sets the prefix length as its code
            // minus 68, e.g. 'J' (74) gives 6.
            int FirstLength = (Convert.ToInt32(a[27]) + 32 - 100);
            if (FirstLength < 0 || FirstLength > SnStr.Length)
            {
                return -1;
            }
            string FirstString = SnStr.Substring(0, FirstLength);
            // Tempstr starts null, and concatenating onto null just yields the appended text.
            TransStringToHashValue(FirstString,ref Tempstr);

            string HashStr = DevStr.GetHashCode().ToString();

            // A match returns 1; any mismatch or malformed serial returns -1.
            if (HashStr == Tempstr)
            {
                return 1;
            }
            else
            {
                return -1;
            }

		}

	}
}
