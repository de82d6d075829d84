using System;
using System.Security.Cryptography;

namespace VelnoTix
{
    public static class Encryption
    {
        /// <summary>
        /// Simple reversible encoding, just so strings are not readable at a glance
        /// </summary>
        public static string SimpleEncrypt(string Text)
        {
            if (Text == String.Empty) return String.Empty;
            string returnText = String.Empty;
            try
            {
                int i = 0;
                while (i < Text.Length)
                {
                    int cha = Text[i];
                    // Characters below 33 (space and control codes) are kept literally; every
                    // other code is multiplied by 5 (times 20, then divided by 4) and written in
                    // decimal, so 'A' (65) becomes "325".
                    if (cha < 33)
                        returnText += (char)cha;
                    else
                    {
                        cha *= 20;
                        cha /= 4;
                        returnText += System.Convert.ToString(cha);
                    }
                    i++;
                }
            }
            catch (Exception) { }
            return returnText;
        }


        public static string SimpleDecrypt(string Text)
        {
            if (Text == String.Empty) return String.Empty;
            // The buffer is sized to the input because each decoded character consumes at least
            // one input character.
            char[] returnText = new char[Text.Length];
            int j = 0;
            try
            {
                // Each encoded character is read as three decimal digits; a literal character
                // under '!' advances only one position, because i -= 2 offsets the loop's step of
                // 3.
                for (int i = 0; i < Text.Length; i += 3)
                {
                    if (Text[i] < '!')
                    {
                        returnText[j++] = Text[i];
                        i -= 2;
                    }
                    else
                    {
                        string digits = Text.Substring(i, 3);
                        int cha = System.Convert.ToInt32(digits);
                        // Reverses the factor of 5: "325" gives 325 * 4 = 1300, then 1300 / 20 =
                        // 65, which is 'A'.
                        cha *= 4;
                        cha /= 20;
                        returnText[j++] = (char)cha;
                    }
                }
            }
            catch (Exception) { }
            // Only the first j slots are filled, so after a caught exception the characters
            // decoded up to that point are returned.
            return new string(returnText, 0, j);
        }
    }
}
