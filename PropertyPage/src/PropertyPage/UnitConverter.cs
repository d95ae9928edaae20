/*
 * Converts lengths between points and inch, cm or display units, and gives each unit a short
 * label. The two conversion methods mirror each other, so converting a value to units and back
 * returns it within float rounding.
 */
using System.Windows.Forms;

namespace PropertyPage
{
    public class UnitConverter
    {
        // Fields
        public const float CMtoPoints_ConversionFactor = 28.34646f;

        // Methods
        public static float PointsToUnits(float value, supportedUnits units)
        {
            try
            {
                if (units == supportedUnits.inch)
                {
                    // There are 72 points per inch, so 144 points gives 2.
                    return value / 72f;
                }
                if (units == supportedUnits.cm)
                {
                    // One cm is 28.34646 points, so 56.69292 points gives 2 cm.
                    return value / UnitConverter.CMtoPoints_ConversionFactor;
                }
                if (units == supportedUnits.display)
                {
                    // Display units run 75 per 72 points, so 72 points gives 75.
                    return ((value * 75f) / 72f);
                }

                // Any other enum value warns the user and yields 0.
                MessageBox.Show("Units Error - unsupported units type");
                return 0f;
            }
            catch
            {
                return 0f;
            }
        }

        public static string UnitsName(supportedUnits units)
        {
            if (units == supportedUnits.inch)
            {
                return "inch";
            }
            if (units == supportedUnits.cm)
            {
                return "cm";
            }
            if (units == supportedUnits.display)
            {
                return "disp";
            }
            // Unknown units get an empty label and no message box.
            return "";
        }

        public static float UnitsToPoints(float value, supportedUnits units)
        {
            try
            {
                if (units == supportedUnits.inch)
                {
                    return (value * 72f);
                }
                if (units == supportedUnits.cm)
                {
                    return (value * UnitConverter.CMtoPoints_ConversionFactor);
                }
                if (units == supportedUnits.display)
                {
                    // This is the inverse of the display case above, so 75 display units give 72
                    // points.
                    return ((value * 72f) / 75f);
                }

                MessageBox.Show("Units Error - unsupported units type");
                return 0f;
            }
            catch
            {
                return 0f;
            }
        }
    }
}
