/*
 * Holds one measurement unit as an enum value and maps any unit to a localized full name or
 * abbreviation taken from the resource strings. Overloads accept a MeasureUnit, the enum, or a raw
 * int, and all forward to the enum-based switch. Unknown values give an empty string instead of
 * throwing.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class MeasureUnit
    {
        /// <summary>
        /// Members number 0 to 15 in declared order: cent is 0, mtr is 3, knt is 6, inchD is 9 and
        /// inchDSq is 15.
        /// </summary>
        public enum UnitType : int { cent, inchF, foot, mtr, kilom, mile, knt, kph, mph, inchD, ltr, centSq, mtrSq, millm, millmSq, inchDSq };
        /// <summary>
        /// Equals the number of enum members, so valid int values run from 0 to 15.
        /// </summary>
        public const int MAXUNITTYPE = 16;
        /// <summary>
        /// Left at its default, cent (0), when the parameterless constructor is used.
        /// </summary>
        public MeasureUnit.UnitType Unit;

        public MeasureUnit()
        {
        }

        public MeasureUnit(UnitType u)
        {
            this.Unit = u;
        }

        public int UnitToIntValue
        {
            get
            {
                // Gives the declared position, for example mph yields 8.
                return (int)this.Unit;
            }
        }

/// <param name="Mu">MeasureUnit Typname</param>
/// <returns>String Measurename</returns>
        public static string GetMeasureName(MeasureUnit Mu)
        {
            // Mu must not be null, since its Unit is read directly.
            return GetMeasureName(Mu.Unit);
        }

        /// <param name="u">UnitType als index for the type of measurement</param>
/// <returns>String with Description of MeasureUnit</returns>
        public static string GetMeasureName(MeasureUnit.UnitType u)
        {

            // Each unit has its own full name, so inchF and inchD stay distinct here even though
            // they share an abbreviation.
            switch (u)
            {
                case (UnitType.cent):
                    return Properties.Resources.Str_Unit_Cm_Name;

                case (UnitType.inchD):
                    return Properties.Resources.Str_Unit_InD_Name;

                case (UnitType.inchF):
                    return Properties.Resources.Str_Unit_InF_Name;

                case (UnitType.foot):
                    return Properties.Resources.Str_Unit_Ft_Name;

                case (UnitType.knt):
                    return Properties.Resources.Str_Unit_Knts_Name;

                case (UnitType.mtr):
                    return Properties.Resources.Str_Unit_Mtr_Name;

                case (UnitType.mile):
                    return Properties.Resources.Str_Unit_Mi_Name;

                case (UnitType.kilom):
                    return Properties.Resources.Str_Unit_Km_Name;

                case (UnitType.kph):
                    return Properties.Resources.Str_Unit_Kph_Name;

                case (UnitType.mph):
                    return Properties.Resources.Str_Unit_Mph_Name;

                case (UnitType.ltr):
                    return Properties.Resources.Str_Unit_Ltr_Name;

                case (UnitType.centSq):
                    return Properties.Resources.Str_Unit_CmSq_Name;

                case (UnitType.mtrSq):
                    return Properties.Resources.Str_Unit_MtrSq_Name;

                case (UnitType.millm):
                    return Properties.Resources.Str_Unit_Millm_Name;

                case (UnitType.millmSq):
                    return Properties.Resources.Str_Unit_MillmSq_Name;

                case (UnitType.inchDSq):
                    return Properties.Resources.Str_Unit_InDSq_Name;

                // Reached for values outside the enum, such as an int 16 cast to UnitType.
                default:
                    return string.Empty;
            }

        }

        /// <param name="mu">MeasureUnit index used by enum</param>
/// <returns>String abbreviation for the mu</returns>
        public static string GetMeasureAbbrev(int mu)
        {
            // The cast does not check the range, so -1 or 16 reach the default case and return an
            // empty string.
            return GetMeasureAbbrev((UnitType)mu);
        }

        public static string GetMeasureAbbrev(MeasureUnit mu)
        {
            // mu must not be null, since its Unit is read directly.
            return GetMeasureAbbrev(mu.Unit);
        }

/// <param name="u">UnitType als index for typ of measure</param>
/// <returns>String with abbreviation for the typ of measurement</returns>
        public static string GetMeasureAbbrev(MeasureUnit.UnitType u)
        {

            switch (u)
            {
                case (UnitType.cent):
                    return Properties.Resources.Str_Unit_Cm;

                // Both inch units return one abbreviation, so only GetMeasureName can tell them
                // apart.
                case (UnitType.inchF):
                case (UnitType.inchD):
                    return Properties.Resources.Str_Unit_In;

                case (UnitType.foot):
                    return Properties.Resources.Str_Unit_Ft;

                case (UnitType.knt):
                    return Properties.Resources.Str_Unit_Knts;

                case (UnitType.mtr):
                    return Properties.Resources.Str_Unit_Mtr;

                case (UnitType.mile):
                    return Properties.Resources.Str_Unit_Mi;

                case (UnitType.kilom):
                    return Properties.Resources.Str_Unit_Km;

                case (UnitType.kph):
                    return Properties.Resources.Str_Unit_Kph;

                case (UnitType.mph):
                    return Properties.Resources.Str_Unit_Mph;

                case (UnitType.ltr):
                    return Properties.Resources.Str_Unit_Ltr;

                case (UnitType.centSq):
                    return Properties.Resources.Str_Unit_CmSq;

                case (UnitType.mtrSq):
                    return Properties.Resources.Str_Unit_MtrSq;

                case (UnitType.millm):
                    return Properties.Resources.Str_Unit_Millm;

                case (UnitType.millmSq):
                    return Properties.Resources.Str_Unit_MillmSq;

                case (UnitType.inchDSq):
                    return Properties.Resources.Str_Unit_InDSq;

                // Any value not listed above yields an empty string.
                default:
                    return string.Empty;
            }
        }
    }
}
