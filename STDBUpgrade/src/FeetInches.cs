using System;

namespace Ixlano.ST
{
    public class FeetInches
    {
        public int Feet { get; set; }

        public int Inches { get; set; }

        public int InchFrac1 { get; set; }

        public int InchFrac2 { get; set; }

        /// <summary>
        /// Expects "feet-inches-frac1-frac2", so "7-10-3-4" gives 7, 10, 3 and 4. value must not be
        /// null. Fewer than four parts leaves everything 0, and parts after the fourth are ignored.
        /// </summary>
        public FeetInches(string value)
        {
            this.Feet = 0;
            this.Inches = 0;
            this.InchFrac1 = 0;
            this.InchFrac2 = 0;

            string[] strSplit = value.Split('-');

            if (strSplit.Length < 4)
            {
                return;
            }

            // Parsing stops at the first bad part, and earlier parts keep their values: "7-x-3-4"
            // gives Feet 7 and the rest 0.
            try
            {
                this.Feet = Int32.Parse(strSplit[0]);
                this.Inches = Int32.Parse(strSplit[1]);
                this.InchFrac1 = Int32.Parse(strSplit[2]);
                this.InchFrac2 = Int32.Parse(strSplit[3]);
            }
            catch { } //Something went wrong, we already abort on a bad string split, so the only other options is that they weren't parsable into Integers - can't do anything at that point either

        }
    }
}
