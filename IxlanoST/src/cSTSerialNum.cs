/*
 * Builds and checks a registration key string. EncodeString joins the last-name hash, first name,
 * version, check values, last name, random number, registration date and first-name hash,
 * separated by fixed literal delimiters. DecodeString cuts each field back out by locating those
 * delimiters, restores the private fields, recomputes the checks and compares them. The random
 * number drawn in the constructor feeds two of the checks, so DecodeString overwrites it from the
 * key before comparing. EncodeRunTimeCRC and DecodeRunTimeCRC apply one shared formula to a run
 * count, WriteKey and ReadKey move key text to and from storage, and GetMashCode is the string
 * hash used for the two outermost fields.
 */
using System;

namespace Ixlano.ST
{
    namespace STKeyGen
    {
        public class STSerialNum
        {
            #region private variables
            private string fName;
            private string lName;
            private string version;
            private string date;
            /// <summary>
            /// Drawn in the constructor or parsed from a key by DecodeString. It is embedded in the
            /// key and mixed into checkfName1 and checklName1.
            /// </summary>
            private int randomNum;
            #endregion

            #region constructors
            public STSerialNum()
            {
                // The seed is (millisecond + minute) × day of month; for example, millisecond 500,
                // minute 10 and day 3 give a seed of 1530. Instances created with the same three
                // values draw the same number.
                Random rand = new Random((DateTime.Now.Millisecond + DateTime.Now.Minute) * DateTime.Now.Day);
                randomNum = rand.Next();
            }

            #endregion

            #region private properties
            /// <summary>
            /// Check character
            /// </summary>
            private string checkfName1
            {
                get
                {
                    int tmpCheckChar = 0;
                    for (int i = 0; i < fName.Length; i++)
                    {
                        // Adds each character code plus randomNum, giving the sum of codes plus
                        // length × randomNum. Example: "Al" (65, 108) with randomNum 10 gives 75 +
                        // 118 = 193. Int arithmetic wraps on overflow in the default unchecked
                        // context.
                        tmpCheckChar += fName[i] + randomNum;
                    }
                    return (tmpCheckChar).ToString();
                }
            }
            /// <summary>
            /// Check character
            /// </summary>
            private string checkfName2
            {
                get
                {
                    // Just the length written as decimal digits, e.g. "5" for a five-letter first
                    // name.
                    return fName.Length.ToString();
                }
            }
            /// <summary>
            /// Check character
            /// </summary>
            private string checklName1
            {
                get
                {
                    // Last-name length × randomNum, written as decimal text; large products wrap.
                    return (lName.Length * randomNum).ToString();
                }
            }

            /// <summary>
            /// Check character
            /// </summary>
            private string checklName2
            {
                get
                {
                    string tmpCheckChars = string.Empty;
                    // Walks from the last character down to index 1, appending each decimal
                    // character code, so index 0 is never included. Example: "Lee" gives "101101";
                    // a one-character name gives an empty string.
                    for (int i = lName.Length - 1; i != 0; i--)
                    {
                        tmpCheckChars = tmpCheckChars + (int)lName[i];
                    }
                    return (tmpCheckChars);
                }
            }
            /// <summary>
            /// Check character
            /// </summary>
            private string checkbothName1
            {
                get
                {
                    int tmpCheckChar = 0;
                    // Adds the codes at indices 0, 2, 4 and so on of first name + date + last
                    // name.
                    string CheckString = fName + date + lName;
                    for (int i = 0; i < CheckString.Length; i = i + 2)
                    {
                        tmpCheckChar += CheckString[i];
                    }
                    return (tmpCheckChar).ToString();
                }
            }
            #endregion

            #region properties
            public string FirstName { get
                {
                    return fName;
                }
                set
                {
                    fName = value;
                }
            }
            public string LastName
            {
                get
                {
                    return lName;
                }
                set
                {
                    lName = value;
                }
            }

            public string Version
            {
                get
                {
                    return version;
                }
                set
                {
                    version = value;
                }
            }
            public string DateRegistered
            {
                get
                {
                    return date;
                }
                set
                {
                    date = value;
                }
            }
            /// <summary>
            /// Read-only; it changes only through the constructor or DecodeString.
            /// </summary>
            public int RNum
            {
                get
                {
                    return randomNum;
                }
            }
            #endregion

            #region public methods
            public string EncodeString()
            {
                // Field order is last-name hash, first name, version, checkfName1, checklName1,
                // last name, checklName2, random number, date, checkfName2, first-name hash.
                // DecodeString finds fields by the first occurrence of each delimiter, so a name,
                // version or date containing delimiter text shifts the cuts.
                return(LastName.GetMashCode().ToString() + "S~" + FirstName + "|&|" + Version + "+$#" + checkfName1 + "L!@" + checklName1 + "^vnv" + LastName + ";;'" + checklName2 + "#;'o8yt##" + randomNum.ToString() + "%iu" + DateRegistered + "\\<a" + checkfName2 + "=8(ry%" + FirstName.GetMashCode().ToString());             
            }

            public bool DecodeString(string encodedstring)
            {
                string inputstring = encodedstring;
                // All fields are reset first, so the property values afterwards come only from
                // this key.
                fName = string.Empty;
                lName = string.Empty;
                version = string.Empty;
                date = string.Empty;
                randomNum = 0;
                string checkFirstName = string.Empty;
                string checkLastName = string.Empty;
                string checkFirstName2 = string.Empty;
                string checkLastName2 = string.Empty;
                string checkFamilyName = string.Empty;
                string checkFamilyName2 = string.Empty;

                // Each field starts at its opening delimiter's index plus that delimiter's length
                // and runs up to the next delimiter. Example: in "123S~Ann|&|", start = 3 + 2 = 5
                // and count = 8 − 5 = 3, giving "Ann". A missing delimiter yields a negative start
                // or count, and Substring throws outside the try below.
                int start = inputstring.IndexOf("S~")+2;					// Extract the value.
                int count = inputstring.IndexOf("|&|") - start;
                fName = inputstring.Substring(start, count);				// Extract the value.

                start = inputstring.IndexOf("^vnv") + 4;
                count = inputstring.IndexOf(";;'") - start;
                lName = inputstring.Substring(start, count);
                
                start = inputstring.IndexOf("|&|") + 3;
                count = inputstring.IndexOf("+$#") - start;
                version = inputstring.Substring(start, count);

                start = inputstring.IndexOf("#;'o8yt##") + 9;
                count = inputstring.IndexOf("%iu") - start;
                // randomNum is restored before the comparison because checkfName1 and checklName1
                // recompute from it; a non-numeric field throws here, outside the try.
                randomNum = int.Parse(inputstring.Substring(start, count));

                start = inputstring.IndexOf("%iu") + 3;
                count = inputstring.IndexOf("\\<a") - start;
                date = inputstring.Substring(start, count);

                start = inputstring.IndexOf("+$#") + 3;
                count = inputstring.IndexOf("L!@") - start;
                checkFirstName = inputstring.Substring(start,count); 
                 
                start = inputstring.IndexOf("L!@") + 3;
                count = inputstring.IndexOf("^vnv") - start;
                checkLastName = inputstring.Substring(start, count);

                start = inputstring.IndexOf("\\<a") + 3;
                count = inputstring.IndexOf("=8(ry%") - start;
                checkFirstName2 = inputstring.Substring(start, count);

                start = inputstring.IndexOf(";;'") + 3;
                count = inputstring.IndexOf("#;'o8yt##") - start;
                checkLastName2 = inputstring.Substring(start, count);

                // The last-name hash is everything before the first "S~"; the first-name hash, cut
                // next, is everything after "=8(ry%" to the end.
                start = 0;
                count = inputstring.IndexOf("S~") - start;
                checkFamilyName = inputstring.Substring(start, count);

                start = inputstring.IndexOf("=8(ry%") + 6;
                count = inputstring.Length - start;
                checkFamilyName2 = inputstring.Substring(start, count);
                
                try
                {
                    // All six checks must match. The int.Parse calls sit inside the try, so a
                    // non-numeric hash field returns false instead of throwing.
                    if (checkFirstName == checkfName1 && checkFirstName2 == checkfName2 && checkLastName == checklName1 && checkLastName2 == checklName2 && int.Parse(checkFamilyName) == LastName.GetMashCode() && int.Parse(checkFamilyName2) == FirstName.GetMashCode())
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch
                {
                    return false;
                }
            }

            public int EncodeRunTimeCRC(int runTimes, int randomNum)
            {
                // runTimes × randomNum + randomNum / 3, using integer division. Example: 4 runs
                // with randomNum 30 gives 120 + 10 = 130. The randomNum parameter hides the field
                // of the same name.
                return (runTimes * randomNum + randomNum / 3);
            }

            public bool DecodeRunTimeCRC(int runTimes, int randomNum, int CRC)
            {
                // Recomputes the same formula as EncodeRunTimeCRC and returns true only on an
                // exact match.
                if (CRC == (runTimes * randomNum + randomNum / 3))
                { 
                    return true;
                }
                else
                {
                    return false;
                }
            }

            public void WriteKey(System.IO.Stream FileStream, string Key)
            {
                // Disposing the writer also closes the passed stream, so the caller can't use that
                // stream afterwards.
                using (System.IO.StreamWriter FileWriter = new System.IO.StreamWriter(FileStream))
                {
                    FileWriter.Write(Key);
                    FileWriter.Flush();
                }
            }

            public string ReadKey(string Filename)
            {
                try
                {
                    // Returns the whole file text. Any exception, such as a missing or locked
                    // file, returns an empty string, so callers can't tell a failed read from an
                    // empty file.
                    using(System.IO.StreamReader FileReader = new System.IO.StreamReader(Filename))
                    {
                        return FileReader.ReadToEnd();
                    }
                }
                catch
                {
                    return string.Empty;
                }
            }
            #endregion
        }
        public static class StringExtension
        {
            /// <summary>
            /// An even character code is added to k and an odd one multiplies it, so a leading odd
            /// character multiplies 0 and has no effect. The result is then doubled, multiplied by
            /// the length, and reduced by length × 0x25; an even result is multiplied by 8, an odd
            /// one divided by -0x36 with truncation. Example "ab": 0 × 97 = 0, then + 98 = 98,
            /// doubled to 196, × 2 = 392, − 74 = 318, even, so 2544. An empty string gives 0.
            /// </summary>
            public static int GetMashCode(this string s)
            {
                int k = 0;
                foreach (char ch in s)
                {
                    if (ch % 2 == 0)
                    {
                        k += ch; 
                    }
                    else
                    {
                        k *= ch;
                    }
                }
                k = k + k;
                k *= s.Length;
                k -= (s.Length * 0x25);
                if ((k % 2) == 0)
                {
                    k *= 8;
                }
                else 
                {
                    k /= -0x36;
                }
                return k;
            }
        }
    }
}
