/*
 * Holds the lookup data for a set of density and temperature correction tables: the identifier
 * string of each table, the numeric input limits for each table, and the dotted names of a few
 * script functions. The static constructor of Tables reads the ranges in TableInputRange and
 * builds TableList, which maps each identifier to its two ranges and two ready-made "Range: min to
 * max" labels. The first read of a Tables member runs that constructor, and its reads of
 * TableInputRange make that class initialize first, so callers need no setup call. JsMethod stands
 * apart and only supplies name strings.
 */
using System;
using System.Collections.Generic;

namespace ThermoTab.Core.Service
{
    public static class Constants
    {
        /// <summary>
        /// Table identifiers and the lookup built from them; all of it is filled in once, by the
        /// static constructor, before any member can be read.
        /// </summary>
        public static class Tables
        {
            /// <summary>
            /// Each field holds the identifier of one table, such as "5A-2004". These same strings
            /// become the keys of TableList, so a caller that looks up a table should pass one of
            /// these fields rather than a typed literal. The fields are not readonly, but
            /// reassigning one later does not change the key already stored in TableList.
            /// </summary>
            public static string Table5A;
            public static string Table5B;
            public static string Table5D;
            public static string Table6A;
            public static string Table6B;
            public static string Table6C;
            public static string Table6D;
            public static string Table23A;
            public static string Table23B;
            public static string Table23D;
            public static string Table24A;
            public static string Table24B;
            public static string Table24C;
            public static string Table24D;
            public static string Table53A;
            public static string Table53B;
            public static string Table53D;
            public static string Table54A;
            public static string Table54B;
            public static string Table54C;
            public static string Table54D;
            public static string Table59A;
            public static string Table59B;
            public static string Table59D;
            public static string Table60A;
            public static string Table60B;
            public static string Table60C;
            public static string Table60D;
            /// <summary>
            /// Maps a table identifier to (first input range, temperature range, label for the
            /// first range, label for the temperature range). In each range, Item1 is the lower
            /// limit and Item2 the upper one. It holds 28 entries, one per identifier field, and
            /// has no entries for other identifiers, so a lookup of an unknown string with the
            /// indexer throws KeyNotFoundException.
            /// </summary>
            public static Dictionary<string, ((double, double), (double, double), string, string)> TableList;

            /// <summary>
            /// Runs once, on first access to Tables. Any exception thrown here, such as one from a
            /// duplicate key, shows up as a TypeInitializationException on that access and on every
            /// later access to Tables.
            /// </summary>
            static Tables()
            {
                // The identifier fields are assigned before the dictionary is filled because they
                // are the keys. An Add that ran before its field was set would get a null key and
                // throw ArgumentNullException.
                Constants.Tables.Table5A = "5A-2004";
                Constants.Tables.Table5B = "5B-2004";
                Constants.Tables.Table5D = "5D-2004";
                Constants.Tables.Table6A = "6A-2004";
                Constants.Tables.Table6B = "6B-2004";
                Constants.Tables.Table6C = "6C-2004";
                Constants.Tables.Table6D = "6D-2004";
                Constants.Tables.Table23A = "23A-2004";
                Constants.Tables.Table23B = "23B-2004";
                Constants.Tables.Table23D = "23D-2004";
                Constants.Tables.Table24A = "24A-2004";
                Constants.Tables.Table24B = "24B-2004";
                Constants.Tables.Table24C = "24C-2004";
                Constants.Tables.Table24D = "24D-2004";
                Constants.Tables.Table53A = "53A-2004";
                Constants.Tables.Table53B = "53B-2004";
                Constants.Tables.Table53D = "53D-2004";
                Constants.Tables.Table54A = "54A-2004";
                Constants.Tables.Table54B = "54B-2004";
                Constants.Tables.Table54C = "54C-2004";
                Constants.Tables.Table54D = "54D-2004";
                Constants.Tables.Table59A = "59A-2004";
                Constants.Tables.Table59B = "59B-2004";
                Constants.Tables.Table59D = "59D-2004";
                Constants.Tables.Table60A = "60A-2004";
                Constants.Tables.Table60B = "60B-2004";
                Constants.Tables.Table60C = "60C-2004";
                Constants.Tables.Table60D = "60D-2004";
                // Built in a local and assigned to TableList only at the end, so TableList never
                // points at a partly filled dictionary.
                Dictionary<string, ((double, double), (double, double), string, string)> dictionary = new Dictionary<string, ((double, double), (double, double), string, string)>();
                // The first range is the density range and the second is the observed-temperature
                // range. For 5A, the labels come out as "Range: -13.4 to 168.9" and "Range: -58 to
                // 302". string.Format uses the current culture at the moment the type initializes,
                // so on a comma-decimal culture the first label reads "Range: -13,4 to 168,9", and
                // it keeps that text afterwards.
                dictionary.Add(Constants.Tables.Table5A, (Constants.TableInputRange.Table5ADensity, Constants.TableInputRange.Table5AObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table5ADensity.Item1, Constants.TableInputRange.Table5ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table5AObservedTemp.Item1, Constants.TableInputRange.Table5AObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table5B, (Constants.TableInputRange.Table5BDensity, Constants.TableInputRange.Table5BObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table5BDensity.Item1, Constants.TableInputRange.Table5BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table5BObservedTemp.Item1, Constants.TableInputRange.Table5BObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table5D, (Constants.TableInputRange.Table5DDensity, Constants.TableInputRange.Table5DObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table5DDensity.Item1, Constants.TableInputRange.Table5DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table5DObservedTemp.Item1, Constants.TableInputRange.Table5DObservedTemp.Item2)));
                // Tables in the 6, 24, 54 and 60 series take the AltTemp range as their second
                // element, while the 5, 23, 53 and 59 series take ObservedTemp. A new table should
                // be given the temperature field of its own series.
                dictionary.Add(Constants.Tables.Table6A, (Constants.TableInputRange.Table6ADensity, Constants.TableInputRange.Table6AAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6ADensity.Item1, Constants.TableInputRange.Table6ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6AAltTemp.Item1, Constants.TableInputRange.Table6AAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table6B, (Constants.TableInputRange.Table6BDensity, Constants.TableInputRange.Table6BAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6BDensity.Item1, Constants.TableInputRange.Table6BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6BAltTemp.Item1, Constants.TableInputRange.Table6BAltTemp.Item2)));
                // The C-variant tables put the AlphaDensity range (0.00023 to 0.00093 here) in the
                // density slot, so for these keys Item1 of the tuple limits a coefficient value
                // and not a density. Only the 6, 24, 54 and 60 series have a C entry.
                dictionary.Add(Constants.Tables.Table6C, (Constants.TableInputRange.Table6CAlphaDensity, Constants.TableInputRange.Table6CAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6CAlphaDensity.Item1, Constants.TableInputRange.Table6CAlphaDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6CAltTemp.Item1, Constants.TableInputRange.Table6CAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table6D, (Constants.TableInputRange.Table6DDensity, Constants.TableInputRange.Table6DAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6DDensity.Item1, Constants.TableInputRange.Table6DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table6DAltTemp.Item1, Constants.TableInputRange.Table6DAltTemp.Item2)));
                // From the 23 series on, the density limits are much smaller numbers, between
                // 0.4709 and 1.2065. The temperature limits stay at -58 to 302.
                dictionary.Add(Constants.Tables.Table23A, (Constants.TableInputRange.Table23ADensity, Constants.TableInputRange.Table23AObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table23ADensity.Item1, Constants.TableInputRange.Table23ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table23AObservedTemp.Item1, Constants.TableInputRange.Table23AObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table23B, (Constants.TableInputRange.Table23BDensity, Constants.TableInputRange.Table23BObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table23BDensity.Item1, Constants.TableInputRange.Table23BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table23BObservedTemp.Item1, Constants.TableInputRange.Table23BObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table23D, (Constants.TableInputRange.Table23DDensity, Constants.TableInputRange.Table23DObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table23DDensity.Item1, Constants.TableInputRange.Table23DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table23DObservedTemp.Item1, Constants.TableInputRange.Table23DObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table24A, (Constants.TableInputRange.Table24ADensity, Constants.TableInputRange.Table24AAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24ADensity.Item1, Constants.TableInputRange.Table24ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24AAltTemp.Item1, Constants.TableInputRange.Table24AAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table24B, (Constants.TableInputRange.Table24BDensity, Constants.TableInputRange.Table24BAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24BDensity.Item1, Constants.TableInputRange.Table24BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24BAltTemp.Item1, Constants.TableInputRange.Table24BAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table24C, (Constants.TableInputRange.Table24CAlphaDensity, Constants.TableInputRange.Table24CAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24CAlphaDensity.Item1, Constants.TableInputRange.Table24CAlphaDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24CAltTemp.Item1, Constants.TableInputRange.Table24CAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table24D, (Constants.TableInputRange.Table24DDensity, Constants.TableInputRange.Table24DAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24DDensity.Item1, Constants.TableInputRange.Table24DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table24DAltTemp.Item1, Constants.TableInputRange.Table24DAltTemp.Item2)));
                // From the 53 series on, the temperature range is -50 to 150 and the density
                // limits lie between 470.5 and 1205.4.
                dictionary.Add(Constants.Tables.Table53A, (Constants.TableInputRange.Table53ADensity, Constants.TableInputRange.Table53AObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table53ADensity.Item1, Constants.TableInputRange.Table53ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table53AObservedTemp.Item1, Constants.TableInputRange.Table53AObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table53B, (Constants.TableInputRange.Table53BDensity, Constants.TableInputRange.Table53BObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table53BDensity.Item1, Constants.TableInputRange.Table53BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table53BObservedTemp.Item1, Constants.TableInputRange.Table53BObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table53D, (Constants.TableInputRange.Table53DDensity, Constants.TableInputRange.Table53DObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table53DDensity.Item1, Constants.TableInputRange.Table53DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table53DObservedTemp.Item1, Constants.TableInputRange.Table53DObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table54A, (Constants.TableInputRange.Table54ADensity, Constants.TableInputRange.Table54AAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54ADensity.Item1, Constants.TableInputRange.Table54ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54AAltTemp.Item1, Constants.TableInputRange.Table54AAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table54B, (Constants.TableInputRange.Table54BDensity, Constants.TableInputRange.Table54BAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54BDensity.Item1, Constants.TableInputRange.Table54BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54BAltTemp.Item1, Constants.TableInputRange.Table54BAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table54C, (Constants.TableInputRange.Table54CAlphaDensity, Constants.TableInputRange.Table54CAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54CAlphaDensity.Item1, Constants.TableInputRange.Table54CAlphaDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54CAltTemp.Item1, Constants.TableInputRange.Table54CAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table54D, (Constants.TableInputRange.Table54DDensity, Constants.TableInputRange.Table54DAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54DDensity.Item1, Constants.TableInputRange.Table54DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table54DAltTemp.Item1, Constants.TableInputRange.Table54DAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table59A, (Constants.TableInputRange.Table59ADensity, Constants.TableInputRange.Table59AObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table59ADensity.Item1, Constants.TableInputRange.Table59ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table59AObservedTemp.Item1, Constants.TableInputRange.Table59AObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table59B, (Constants.TableInputRange.Table59BDensity, Constants.TableInputRange.Table59BObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table59BDensity.Item1, Constants.TableInputRange.Table59BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table59BObservedTemp.Item1, Constants.TableInputRange.Table59BObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table59D, (Constants.TableInputRange.Table59DDensity, Constants.TableInputRange.Table59DObservedTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table59DDensity.Item1, Constants.TableInputRange.Table59DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table59DObservedTemp.Item1, Constants.TableInputRange.Table59DObservedTemp.Item2)));
                dictionary.Add(Constants.Tables.Table60A, (Constants.TableInputRange.Table60ADensity, Constants.TableInputRange.Table60AAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60ADensity.Item1, Constants.TableInputRange.Table60ADensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60AAltTemp.Item1, Constants.TableInputRange.Table60AAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table60B, (Constants.TableInputRange.Table60BDensity, Constants.TableInputRange.Table60BAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60BDensity.Item1, Constants.TableInputRange.Table60BDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60BAltTemp.Item1, Constants.TableInputRange.Table60BAltTemp.Item2)));
                dictionary.Add(Constants.Tables.Table60C, (Constants.TableInputRange.Table60CAlphaDensity, Constants.TableInputRange.Table60CAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60CAlphaDensity.Item1, Constants.TableInputRange.Table60CAlphaDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60CAltTemp.Item1, Constants.TableInputRange.Table60CAltTemp.Item2)));
                // This is the 28th Add. Every key is different, and Add throws ArgumentException
                // on a repeated key, so any new entry needs an identifier string that no other
                // entry uses.
                dictionary.Add(Constants.Tables.Table60D, (Constants.TableInputRange.Table60DDensity, Constants.TableInputRange.Table60DAltTemp, string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60DDensity.Item1, Constants.TableInputRange.Table60DDensity.Item2), string.Format("Range: {0} to {1}", Constants.TableInputRange.Table60DAltTemp.Item1, Constants.TableInputRange.Table60DAltTemp.Item2)));
                // Assigned only after every Add has succeeded. If an Add fails, TableList keeps
                // its default of null.
                Constants.Tables.TableList = dictionary;
            }
        }
        /// <summary>
        /// Lower and upper input limits for each table, stored as unnamed (double, double) tuples
        /// with the lower limit first. Every pair shown has Item1 below Item2.
        /// </summary>
        public static class TableInputRange
        {
            /// <summary>
            /// Static readonly fields are initialized in the order they appear in the source. A
            /// field that copies another, as Table5BObservedTemp does, must come after the field it
            /// copies. If it came before, it would read the still-default value (0, 0).
            /// </summary>
            public static readonly (double, double) Table5AObservedTemp = (-58.0, 302.0);
            public static readonly (double, double) Table5ADensity = (-13.4, 168.9);
            /// <summary>
            /// ValueTuple is a struct, so this line copies the pair's values. Table5BObservedTemp
            /// therefore holds its own copy of the 5A limits, which are fixed at initialization.
            /// </summary>
            public static readonly (double, double) Table5BObservedTemp = Constants.TableInputRange.Table5AObservedTemp;
            public static readonly (double, double) Table5BDensity = (-14.2, 168.9);
            public static readonly (double, double) Table5DObservedTemp = Constants.TableInputRange.Table5AObservedTemp;
            /// <summary>
            /// The 5D density range (-14.1 to 66.3) is narrower than those of 5A and 5B. Each
            /// table's limits have to be read from its own field rather than taken from a sibling
            /// table.
            /// </summary>
            public static readonly (double, double) Table5DDensity = (-14.1, 66.3);
            /// <summary>
            /// For the 6 series, the density field is listed before the AltTemp field, the reverse
            /// of the 5 series. 6B copies both of 6A's ranges, while 6C and 6D copy only the
            /// temperature range.
            /// </summary>
            public static readonly (double, double) Table6ADensity = (-10.0, 100.0);
            public static readonly (double, double) Table6AAltTemp = (-58.0, 302.0);
            public static readonly (double, double) Table6BDensity = Constants.TableInputRange.Table6ADensity;
            public static readonly (double, double) Table6BAltTemp = Constants.TableInputRange.Table6AAltTemp;
            /// <summary>
            /// This is a coefficient range and not a density range. The same literal pair is
            /// written again for 24C rather than copied from here, so changing one leaves the other
            /// as it was.
            /// </summary>
            public static readonly (double, double) Table6CAlphaDensity = (0.00023, 0.00093);
            public static readonly (double, double) Table6CAltTemp = Constants.TableInputRange.Table6AAltTemp;
            public static readonly (double, double) Table6DDensity = (-10.0, 45.0);
            public static readonly (double, double) Table6DAltTemp = Constants.TableInputRange.Table6AAltTemp;
            /// <summary>
            /// Table23AObservedTemp repeats the literal (-58, 302) instead of copying the 5A field.
            /// Only fields within the same numbered series copy each other.
            /// </summary>
            public static readonly (double, double) Table23AObservedTemp = (-58.0, 302.0);
            public static readonly (double, double) Table23ADensity = (0.471, 1.1989);
            public static readonly (double, double) Table23BObservedTemp = Constants.TableInputRange.Table23AObservedTemp;
            public static readonly (double, double) Table23BDensity = (0.4709, 1.2065);
            public static readonly (double, double) Table23DObservedTemp = Constants.TableInputRange.Table23AObservedTemp;
            public static readonly (double, double) Table23DDensity = (0.7151, 1.2053);
            public static readonly (double, double) Table24ADensity = (0.6113, 1.1646);
            public static readonly (double, double) Table24AAltTemp = (-58.0, 302.0);
            /// <summary>
            /// 24B copies 24A's density limits (0.6113 to 1.1646), and 24D keeps the same upper
            /// limit with a higher lower limit of 0.8017.
            /// </summary>
            public static readonly (double, double) Table24BDensity = Constants.TableInputRange.Table24ADensity;
            public static readonly (double, double) Table24BAltTemp = Constants.TableInputRange.Table24AAltTemp;
            public static readonly (double, double) Table24CAlphaDensity = (0.00023, 0.00093);
            public static readonly (double, double) Table24CAltTemp = Constants.TableInputRange.Table24AAltTemp;
            public static readonly (double, double) Table24DDensity = (0.8017, 1.1646);
            public static readonly (double, double) Table24DAltTemp = Constants.TableInputRange.Table24AAltTemp;
            /// <summary>
            /// This starts the series whose temperature range is -50 to 150. The 53, 54, 59 and 60
            /// series each write this pair as their own literal.
            /// </summary>
            public static readonly (double, double) Table53AObservedTemp = (-50.0, 150.0);
            public static readonly (double, double) Table53ADensity = (470.6, 1197.7);
            public static readonly (double, double) Table53BObservedTemp = Constants.TableInputRange.Table53AObservedTemp;
            public static readonly (double, double) Table53BDensity = (470.5, 1205.4);
            public static readonly (double, double) Table53DObservedTemp = Constants.TableInputRange.Table53AObservedTemp;
            public static readonly (double, double) Table53DDensity = (714.5, 1204.1);
            public static readonly (double, double) Table54ADensity = (611.2, 1163.7);
            public static readonly (double, double) Table54AAltTemp = (-50.0, 150.0);
            /// <summary>
            /// Unlike 6B and 24B, 54B does not copy 54A. Its upper limit is 1163.8, against 1163.7
            /// for 54A.
            /// </summary>
            public static readonly (double, double) Table54BDensity = (611.2, 1163.8);
            public static readonly (double, double) Table54BAltTemp = Constants.TableInputRange.Table54AAltTemp;
            /// <summary>
            /// The coefficient range for the 54 and 60 series (0.000414 to 0.001674) differs from
            /// the one for the 6 and 24 series.
            /// </summary>
            public static readonly (double, double) Table54CAlphaDensity = (0.000414, 0.001674);
            public static readonly (double, double) Table54CAltTemp = Constants.TableInputRange.Table54AAltTemp;
            public static readonly (double, double) Table54DDensity = (801.3, 1163.8);
            public static readonly (double, double) Table54DAltTemp = Constants.TableInputRange.Table54AAltTemp;
            /// <summary>
            /// The 59-series values equal those of the 53 series, but they are separate literals.
            /// An edit to a 53 field does not carry over to the matching 59 field.
            /// </summary>
            public static readonly (double, double) Table59AObservedTemp = (-50.0, 150.0);
            public static readonly (double, double) Table59ADensity = (470.6, 1197.7);
            public static readonly (double, double) Table59BObservedTemp = Constants.TableInputRange.Table59AObservedTemp;
            public static readonly (double, double) Table59BDensity = (470.5, 1205.4);
            public static readonly (double, double) Table59DObservedTemp = Constants.TableInputRange.Table59AObservedTemp;
            public static readonly (double, double) Table59DDensity = (714.5, 1204.1);
            /// <summary>
            /// The 60-series density limits differ slightly between variants: A tops out at 1161.1,
            /// B at 1160.6 and D at 1160.7. Each one therefore has its own literal.
            /// </summary>
            public static readonly (double, double) Table60ADensity = (606.2, 1161.1);
            public static readonly (double, double) Table60AAltTemp = (-50.0, 150.0);
            public static readonly (double, double) Table60BDensity = (606.2, 1160.6);
            public static readonly (double, double) Table60BAltTemp = Constants.TableInputRange.Table60AAltTemp;
            public static readonly (double, double) Table60CAlphaDensity = (0.000414, 0.001674);
            public static readonly (double, double) Table60CAltTemp = Constants.TableInputRange.Table60AAltTemp;
            public static readonly (double, double) Table60DDensity = (798.2, 1160.7);
            public static readonly (double, double) Table60DAltTemp = Constants.TableInputRange.Table60AAltTemp;
        }
        /// <summary>
        /// Dotted names, an object name followed by a member name, that identify script functions
        /// by string. The code here only stores these names and does not check them against any
        /// script. The fields are not readonly, so any code can reassign them.
        /// </summary>
        public static class JsMethod
        {
            /// <summary>
            /// Each name is used as plain text, so it must match the script member's spelling and
            /// letter case exactly.
            /// </summary>
            public static string SetCookie = "TabScript.setCookie";
            public static string GetCookie = "TabScript.getCookie";
            public static string Log = "TabScript.logMsg";
            public static string BrowserSupportedForWa = "TabScript.isBrowserSupportedForWa";
        }
    }
}
