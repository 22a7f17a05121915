using System;

namespace Ixlano.ST
{
    public class FeetInches
    {
        // public getters and setters enable outside access
        public int Feet { get; set; }
        public int Inches { get; set; }
        public int InchFrac1 { get; set; }
        public int InchFrac2 { get; set; }

        // object for feet, inches, and inch fractions as a string
        // please pass the input as a four segment string as follows.
        // ex: "0-5-20-8"
        // Feet = 0, Inches = 5, InchFrac1 = 20, and InchFrac2 = 8
        public FeetInches(string value)
        {
            Feet = 0;
            Inches = 0;
            InchFrac1 = 0;
            InchFrac2 = 0;
            string[] words = value.Split('-');
            if (words.Length < 4)
            {
                return;
            }

            try
            {
                Feet = Int32.Parse(words[0]);
                Inches = Int32.Parse(words[1]);
                InchFrac1 = Int32.Parse(words[2]);
                InchFrac2 = Int32.Parse(words[3]);
            }
            catch
            {
            }
        }
    }
}
