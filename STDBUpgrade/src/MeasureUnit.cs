/*
 * Defines a unit of measure as one value of the sixteen-member UnitType enum and turns any unit
 * into a localized full name or abbreviation taken from the project resources. A MeasureUnit
 * instance only wraps one enum value. Each static lookup has two overloads: one takes the wrapper,
 * the other the bare enum, and the wrapper overload just forwards its Unit. A value that names no
 * member falls through to an empty string instead of throwing.
 */
namespace Ixlano.ST
{
    public class MeasureUnit
    {
        /// <summary>
        /// Each member has an explicit number, so UnitToIntValue and any stored integer depend on
        /// these values; renumbering or reusing one changes what existing integers mean.
        /// </summary>
        public enum UnitType
        {
            cent = 0,
            inchF = 1,
            foot = 2,
            mtr = 3,
            kilom = 4,
            mile = 5,
            knt = 6,
            kph = 7,
            mph = 8,
            inchD = 9,
            ltr = 10,
            centSq = 11,
            mtrSq = 12,
            millm = 13,
            millmSq = 14,
            inchDSq = 15
        }

        /// <summary>
        /// Matches the member count: the values run 0 through 15, so 16 is one past the highest.
        /// </summary>
        public const int MAXUNITTYPE = 16;

        /// <summary>
        /// new UnitType() is the enum default, 0, so a MeasureUnit made by the parameterless
        /// constructor stands for cent until Unit is set.
        /// </summary>
        public MeasureUnit.UnitType Unit = new MeasureUnit.UnitType();

        public MeasureUnit()
        {

        }

        public MeasureUnit(UnitType u)
        {
            this.Unit = u;
        }

        /// <summary>
        /// Plain cast of the enum; for example, mph gives 8 and inchDSq gives 15.
        /// </summary>
        public int UnitToIntValue
        {
            get
            {
                return ((int)this.Unit);
            }
        }
        
        /// <summary>
        /// Reads Mu.Unit directly, so a null argument throws NullReferenceException.
        /// </summary>
        public static string GetMeasureName(MeasureUnit Mu)
        {
            return (GetMeasureName(Mu.Unit));
        }

        public static string GetMeasureName(UnitType u)
        {
            // Each of the sixteen members has its own case; the default only catches integers cast
            // into the enum that name no member, such as (UnitType)16, and returns an empty
            // string.
            switch (u)
            {
                case UnitType.cent:
                    return Properties.Resources.Str_Unit_Cm_Name;

                case UnitType.inchD:
                    return Properties.Resources.Str_Unit_InD_Name;

                case UnitType.inchF:
                    return Properties.Resources.Str_Unit_InF_Name;

                case UnitType.foot:
                    return Properties.Resources.Str_Unit_Ft_Name;

                case UnitType.knt:
                    return Properties.Resources.Str_Unit_Knts_Name;

                case UnitType.mtr:
                    return Properties.Resources.Str_Unit_Mtr_Name;

                case UnitType.mile:
                    return Properties.Resources.Str_Unit_Mi_Name;

                case UnitType.kilom:
                    return Properties.Resources.Str_Unit_Km_Name;

                case UnitType.kph:
                    return Properties.Resources.Str_Unit_Kph_Name;

                case UnitType.mph:
                    return Properties.Resources.Str_Unit_Mph_Name;

                case UnitType.ltr:
                    return Properties.Resources.Str_Unit_Ltr_Name;

                case UnitType.centSq:
                    return Properties.Resources.Str_Unit_CmSq_Name;

                case UnitType.mtrSq:
                    return Properties.Resources.Str_Unit_MtrSq_Name;

                case UnitType.millm:
                    return Properties.Resources.Str_Unit_Millm_Name;

                case UnitType.millmSq:
                    return Properties.Resources.Str_Unit_MillmSq_Name;

                case UnitType.inchDSq:
                    return Properties.Resources.Str_Unit_InDSq_Name;
                    
                default:
                    return (string.Empty);
            }
        }

        /// <summary>
        /// Like the other wrapper overload, it dereferences mu without a null check.
        /// </summary>
        public static string GetMeasureAbbrev(MeasureUnit mu)
        {
            return (GetMeasureAbbrev(mu.Unit));
        }

        public static string GetMeasureAbbrev(UnitType u)
        {

            switch (u)
            {
                case UnitType.cent:
                    return Properties.Resources.Str_Unit_Cm;

                // inchF and inchD share one abbreviation, so two different units print the same
                // here; only GetMeasureName still tells them apart.
                case UnitType.inchF:
                case UnitType.inchD:
                    return Properties.Resources.Str_Unit_In;
                    
                case UnitType.foot:
                    return Properties.Resources.Str_Unit_Ft;

                case UnitType.knt:
                    return Properties.Resources.Str_Unit_Knts;
                    
                case UnitType.mtr:
                    return Properties.Resources.Str_Unit_Mtr;
                    
                case UnitType.mile:
                    return Properties.Resources.Str_Unit_Mi;
                    
                case UnitType.kilom:
                    return Properties.Resources.Str_Unit_Km;
                    
                case UnitType.kph:
                    return Properties.Resources.Str_Unit_Kph;
                    
                case UnitType.mph:
                    return Properties.Resources.Str_Unit_Mph;
                    
                case UnitType.ltr:
                    return Properties.Resources.Str_Unit_Ltr;

                case UnitType.centSq:
                    return Properties.Resources.Str_Unit_CmSq;

                case UnitType.mtrSq:
                    return Properties.Resources.Str_Unit_MtrSq;

                case UnitType.millm:
                    return Properties.Resources.Str_Unit_Millm;

                case UnitType.millmSq:
                    return Properties.Resources.Str_Unit_MillmSq;

                case UnitType.inchDSq:
                    return Properties.Resources.Str_Unit_InDSq;

                // Out-of-range values give an empty string, as in GetMeasureName.
                default:
                    return (string.Empty);
            }
        }

    }
}
