/*
 * Declares twenty-seven static string-to-integer dictionaries held by the internal LookupTables
 * class, plus Direction and Orientation enums in the global namespace. The class declares only the
 * fields and has no constructor or initializers, so each map stays null until something assigns
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PBarcode;
using System.Data.OleDb;


    internal class LookupTables
    {
        /// <summary>
        /// Static, so one instance of each map is shared across the whole process; a lookup on a
        /// map that has not been assigned throws NullReferenceException.
        /// </summary>
        internal static Dictionary<string, Int32> Map1;
        internal static Dictionary<string, Int32> Map2;
        internal static Dictionary<string, Int32> Map3;
        internal static Dictionary<string, Int32> Map4;
        internal static Dictionary<string, Int32> Map5;
        internal static Dictionary<string, Int32> Map6;
        internal static Dictionary<string, Int32> Map7;
        internal static Dictionary<string, Int32> Map8;
        internal static Dictionary<string, Int32> Map9;

        internal static Dictionary<string, Int32> Map10;
        internal static Dictionary<string, Int32> Map11;
        internal static Dictionary<string, Int32> Map12;
        internal static Dictionary<string, Int32> Map13;
        internal static Dictionary<string, Int32> Map14;
        internal static Dictionary<string, Int32> Map15;
        internal static Dictionary<string, Int32> Map16;
        internal static Dictionary<string, Int32> Map17;
        internal static Dictionary<string, Int32> Map18;
        internal static Dictionary<string, Int32> Map19;
        internal static Dictionary<string, Int32> Map20;
        internal static Dictionary<string, Int32> Map21;
        internal static Dictionary<string, Int32> Map22;
        internal static Dictionary<string, Int32> Map23;
        internal static Dictionary<string, Int32> Map24;
        internal static Dictionary<string, Int32> Map25;
        internal static Dictionary<string, Int32> Map26;
        internal static Dictionary<string, Int32> Map27;

    }

    /// <summary>
    /// These sit outside any namespace, so they are types separate from the same-named enums in
    /// PBarcode.Controls and PBarcode.Objects, despite sharing member values; converting between
    /// them needs a cast through int.
    /// </summary>
    public enum Direction : int { Clockwise = 0, AntiClockwise = 1, };
    public enum Orientation : int { Circle = 0, Arc = 1, Rotate = 2, };
