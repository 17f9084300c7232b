/*
 * Turns a table identifier from the Table 5, 6, 23, 24, 53, 54, 59 and 60 families into the values
 * a caller needs to show and compute a result. SetTableChangeValues fills the descriptive strings
 * and input ranges for the chosen table. GetResult sends the inputs to the matching calculation
 * class, and RoundResult and GetResultFormat set the number of decimals for the value that comes
 * back. The first three methods compare against Constants.Tables identifiers, while
 * GetResultFormat and GetTempFormat compare against literal codes such as "6A", so those two need
 * the short code text. No state is shared between calls; each method depends only on its
 * arguments.
 */
using System;
using ThermoTabCalc.Source;

namespace ThermoTab.Core.Service
{
    /// <summary>
    /// Holds no state that its methods read; the two page text properties are only stored for
    /// callers.
    /// </summary>
    public class Utility
    {
        public string PageHeader { get; set; }
        public string PageFooter { get; set; }

        /// <summary>
        /// Writes only the ref strings that belong to the matched table family, and every other
        /// argument keeps whatever the caller passed in. A caller that reuses variables across
        /// table changes therefore sees stale ranges unless it clears them first, and an unknown id
        /// leaves all seven unchanged. Item3 of the TableList entry is the density or alpha range,
        /// and Item4 is the temperature range.
        /// </summary>
        public void SetTableChangeValues(string selectedTableId, ref string baseTemp, ref string basePressure, ref string tableDesc, ref string densityRange, ref string observedTempRange, ref string altTempRange, ref string alphaDensityRange)
        {
            //Common for Table 5
            if (selectedTableId == Constants.Tables.Table5A || selectedTableId == Constants.Tables.Table5B || selectedTableId == Constants.Tables.Table5D)
            {
                // The observed-to-base families (5, 23, 53, 59) fill densityRange and
                // observedTempRange but never altTempRange or alphaDensityRange.
                baseTemp = "60.0 °F";
                basePressure = "0.0 psi";
                tableDesc = "5A, 5B and 5D take the observed API gravity and observed temperature. They return the base API gravity at 60 °F";
                densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                observedTempRange = Constants.Tables.TableList[selectedTableId].Item4;
            }

            //Common for Table 6
            if (selectedTableId == Constants.Tables.Table6A || selectedTableId == Constants.Tables.Table6B || selectedTableId == Constants.Tables.Table6C || selectedTableId == Constants.Tables.Table6D)
            {
                baseTemp = "60.0 °F";
                basePressure = "0.0 psi";
                // Alternate-temperature families put the Item4 temperature range into altTempRange
                // rather than observedTempRange.
                altTempRange = Constants.Tables.TableList[selectedTableId].Item4;

                // For the C variant, Item3 is read as the alpha range and stored in
                // alphaDensityRange, so densityRange is left untouched for 6C, and the same holds
                // for 24C, 54C and 60C below.
                if (selectedTableId == Constants.Tables.Table6C)
                {
                    tableDesc = "6C takes the 60 °F thermal expansion factor (alpha 60 °F) and an alternate temperature. It returns a Volume Correction Factor";
                    alphaDensityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
                else
                {
                    tableDesc = "6A, 6B and 6D take the base API gravity at 60 °F and an alternate temperature. It returns a Volume Correction Factor";
                    densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
            }

            //Common for Table 23
            if (selectedTableId == Constants.Tables.Table23A || selectedTableId == Constants.Tables.Table23B || selectedTableId == Constants.Tables.Table23D)
            {
                baseTemp = "60.0 °F";
                basePressure = "0.0 psi";
                tableDesc = "23A, 23B and 23D take the observed relative density and observed temperature. They return the base relative density at 60/60°F";
                densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                observedTempRange = Constants.Tables.TableList[selectedTableId].Item4;
            }

            //Common for Table 24
            if (selectedTableId == Constants.Tables.Table24A || selectedTableId == Constants.Tables.Table24B || selectedTableId == Constants.Tables.Table24C || selectedTableId == Constants.Tables.Table24D)
            {
                baseTemp = "60.0 °F";
                basePressure = "0.0 psi";
                altTempRange = Constants.Tables.TableList[selectedTableId].Item4;

                if (selectedTableId == Constants.Tables.Table24C)
                {
                    tableDesc = "24C takes the 60 °F thermal expansion factor (alpha 60 °F) and an alternate temperature. It returns a Volume Correction Factor";
                    alphaDensityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
                else
                {
                    tableDesc = "24A, 24B, and 24D take the base relative density at 60 °F and an alternate temperature. They return a Volume Correction Factor";
                    densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
            }

            //Common for Table 53
            if (selectedTableId == Constants.Tables.Table53A || selectedTableId == Constants.Tables.Table53B || selectedTableId == Constants.Tables.Table53D)
            {
                // From here on the base conditions are metric: 15 °C and kPa for 53 and 54, then
                // 20 °C for 59 and 60.
                baseTemp = "15.0 °C";
                basePressure = "0.0 kPa";
                tableDesc = "53A, 53B and 53D take the observed density and observed temperature. They return the base density at 15 °C";
                densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                observedTempRange = Constants.Tables.TableList[selectedTableId].Item4;
            }

            //Common for Table 54
            if (selectedTableId == Constants.Tables.Table54A || selectedTableId == Constants.Tables.Table54B || selectedTableId == Constants.Tables.Table54C || selectedTableId == Constants.Tables.Table54D)
            {
                baseTemp = "15.0 °C";
                basePressure = "0.0 kPa";
                altTempRange = Constants.Tables.TableList[selectedTableId].Item4;

                if (selectedTableId == Constants.Tables.Table54C)
                {
                    tableDesc = "54C takes the 60 °F thermal expansion coefficient and an alternate temperature. It returns a Volume Correction Factor";
                    alphaDensityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
                else
                {
                    tableDesc = "54A, 54B and 54D take the base density at 15 °C and an alternate temperature. They return a Volume Correction Factor";
                    densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
            }


            //Common for Table 59
            if (selectedTableId == Constants.Tables.Table59A || selectedTableId == Constants.Tables.Table59B || selectedTableId == Constants.Tables.Table59D)
            {
                baseTemp = "20.0 °C";
                basePressure = "0.0 kPa";
                tableDesc = "59A, 59B and 59D take the observed density and observed temperature. They return the base density at 20 °C";
                densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                observedTempRange = Constants.Tables.TableList[selectedTableId].Item4;
            }

            //Common for Table 60
            if (selectedTableId == Constants.Tables.Table60A || selectedTableId == Constants.Tables.Table60B || selectedTableId == Constants.Tables.Table60C || selectedTableId == Constants.Tables.Table60D)
            {
                baseTemp = "20.0 °C";
                basePressure = "0.0 kPa";
                altTempRange = Constants.Tables.TableList[selectedTableId].Item4;

                if (selectedTableId == Constants.Tables.Table60C)
                {
                    tableDesc = "60C takes the 60 °F thermal expansion coefficient and an alternate temperature. It returns a Volume Correction Factor";
                    alphaDensityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
                else
                {
                    tableDesc = "60A, 60B and 60D take the base density at 20 °C and an alternate temperature. They return a Volume Correction Factor";
                    densityRange = Constants.Tables.TableList[selectedTableId].Item3;
                }
            }
        }

        /// <summary>
        /// Returns on the first identifier that matches, so each id reaches exactly one
        /// calculation. Observed families (5, 23, 53, 59) use observedTemp and density. Alternate
        /// families (6, 24, 54, 60) use altTemp together with density, or with alphaDensity for the
        /// C variants. Arguments that the chosen table does not use are ignored.
        /// </summary>
        public double GetResult(string selectedTableId, double observedTemp, double density, double altTemp, double alphaDensity)
        {
            //Compute Results for Table 5
            if (selectedTableId == Constants.Tables.Table5A) return Table5Calc.Table5A(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table5B) return Table5Calc.Table5B(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table5D) return Table5Calc.Table5D(observedTemp, density);

            //Compute Results for Table 23
            if (selectedTableId == Constants.Tables.Table23A) return Table23Calc.Table23A(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table23B) return Table23Calc.Table23B(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table23D) return Table23Calc.Table23D(observedTemp, density);

            //Compute Results for Table 53
            if (selectedTableId == Constants.Tables.Table53A) return Table53Calc.Table53A(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table53B) return Table53Calc.Table53B(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table53D) return Table53Calc.Table53D(observedTemp, density);

            //Compute Results for Table 59
            if (selectedTableId == Constants.Tables.Table59A) return Table59Calc.Table59A(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table59B) return Table59Calc.Table59B(observedTemp, density);
            if (selectedTableId == Constants.Tables.Table59D) return Table59Calc.Table59D(observedTemp, density);

            //Compute Results for Table 6
            if (selectedTableId == Constants.Tables.Table6A) return Table6Calc.Table6A(altTemp, density);
            if (selectedTableId == Constants.Tables.Table6B) return Table6Calc.Table6B(altTemp, density);
            // The C variant takes the alpha value instead of a density, matching the
            // alphaDensityRange set for it in SetTableChangeValues.
            if (selectedTableId == Constants.Tables.Table6C) return Table6Calc.Table6C(altTemp, alphaDensity);
            if (selectedTableId == Constants.Tables.Table6D) return Table6Calc.Table6D(altTemp, density);

            //Compute Results for Table 24
            if (selectedTableId == Constants.Tables.Table24A) return Table24Calc.Table24A(altTemp, density);
            if (selectedTableId == Constants.Tables.Table24B) return Table24Calc.Table24B(altTemp, density);
            if (selectedTableId == Constants.Tables.Table24C) return Table24Calc.Table24C(altTemp, alphaDensity);
            if (selectedTableId == Constants.Tables.Table24D) return Table24Calc.Table24D(altTemp, density);

            //Compute Results for Table 54
            if (selectedTableId == Constants.Tables.Table54A) return Table54Calc.Table54A(altTemp, density);
            if (selectedTableId == Constants.Tables.Table54B) return Table54Calc.Table54B(altTemp, density);
            if (selectedTableId == Constants.Tables.Table54C) return Table54Calc.Table54C(altTemp, alphaDensity);
            if (selectedTableId == Constants.Tables.Table54D) return Table54Calc.Table54D(altTemp, density);

            //Compute Results for Table 60
            if (selectedTableId == Constants.Tables.Table60A) return Table60Calc.Table60A(altTemp, density);
            if (selectedTableId == Constants.Tables.Table60B) return Table60Calc.Table60B(altTemp, density);
            if (selectedTableId == Constants.Tables.Table60C) return Table60Calc.Table60C(altTemp, alphaDensity);
            if (selectedTableId == Constants.Tables.Table60D) return Table60Calc.Table60D(altTemp, density);

            // Any id not listed above falls through to 0, so a zero result can also mean the id
            // had no match.
            return 0;

        }
        /// <summary>
        /// Picks the number of decimal places for each family and rounds to it: 5 for the
        /// alternate-temperature tables, 1 for 5, 53 and 59, and 4 for 23. The single `|` evaluates
        /// every comparison but gives the same result as `||`. An id that matches none leaves
        /// roundVal at 0, which rounds to a whole number. For example, 6A with 1.00234567 gives
        /// 1.00235, and 23B with 0.87654 gives 0.8765.
        /// </summary>
        public double RoundResult(string selectedTableId, double result)
        {
            int roundVal = 0;

            //Round results for Table 6 and Table 24 and Table 54 and Table 60
            if (selectedTableId == Constants.Tables.Table6A | selectedTableId == Constants.Tables.Table6B | selectedTableId == Constants.Tables.Table6C | selectedTableId == Constants.Tables.Table6D | selectedTableId == Constants.Tables.Table24A | selectedTableId == Constants.Tables.Table24B | selectedTableId == Constants.Tables.Table24C | selectedTableId == Constants.Tables.Table24D | selectedTableId == Constants.Tables.Table54A | selectedTableId == Constants.Tables.Table54B | selectedTableId == Constants.Tables.Table54C | selectedTableId == Constants.Tables.Table54D | selectedTableId == Constants.Tables.Table60A | selectedTableId == Constants.Tables.Table60B | selectedTableId == Constants.Tables.Table60C | selectedTableId == Constants.Tables.Table60D) { roundVal = 5; }

            //Round results for Table 5 and Table 53 and Table 59
            if (selectedTableId == Constants.Tables.Table5A | selectedTableId == Constants.Tables.Table5B | selectedTableId == Constants.Tables.Table5D | selectedTableId == Constants.Tables.Table53A | selectedTableId == Constants.Tables.Table53B | selectedTableId == Constants.Tables.Table53D | selectedTableId == Constants.Tables.Table59A | selectedTableId == Constants.Tables.Table59B | selectedTableId == Constants.Tables.Table59D) { roundVal = 1; }

            //Round results for Table 23
            if (selectedTableId == Constants.Tables.Table23A | selectedTableId == Constants.Tables.Table23B | selectedTableId == Constants.Tables.Table23D) { roundVal = 4; }

            // Math.Round with a digit count uses round-half-to-even, so an exact midpoint such as
            // 2.5 at 0 digits becomes 2, not 3.
            return Math.Round(result, roundVal);

        }
        /// <summary>
        /// Parses the text with the current culture's number format, so the decimal separator
        /// depends on that culture. Null or non-numeric text throws from double.Parse, and roundBy
        /// must lie between 0 and 15. For example, "0.00048923" with roundBy 6 gives 0.000489.
        /// </summary>
        public double GetAlphaDensityVal(string ad, int roundBy)
        {
            //Get and Round Alpha Density 60
            return Math.Round(double.Parse(ad), roundBy);
        }
        /// <summary>
        /// Returns a custom numeric format string whose decimal count matches the digits
        /// RoundResult uses for the same family. The comparison is exact and case-sensitive, so
        /// "6a" matches nothing. An unknown code returns an empty string, which double.ToString
        /// treats as the general format.
        /// </summary>
        public string GetResultFormat(string TAB)
        {
            //get the number format for the result
            string formatres = "";
            // Five decimals here match roundVal 5 in RoundResult; the two methods must change
            // together or displayed digits will disagree with the rounded value.
            if (TAB == "6A" | TAB == "6B" | TAB == "6C" | TAB == "6D" | TAB == "24A" | TAB == "24B" | TAB == "24C" | TAB == "24D" | TAB == "54A" | TAB == "54B" | TAB == "54C" | TAB == "54D" | TAB == "60A" | TAB == "60B" | TAB == "60C" | TAB == "60D") { formatres = "0.00000"; }

            if (TAB == "5A" | TAB == "5B" | TAB == "5D" | TAB == "53A" | TAB == "53B" | TAB == "53D" | TAB == "59A" | TAB == "59B" | TAB == "59D")
            {
                formatres = "0.0";
            }
            // Four decimals for Table 23 pair with roundVal 4 in RoundResult.
            if (TAB == "23A" | TAB == "23B" | TAB == "23D")
            {
                formatres = "0.0000";
            }
            return formatres;
        }
        /// <summary>
        /// Gives two decimals for the 53, 54, 59 and 60 families and one decimal for every other
        /// code, including unknown ones. All three two-decimal branches return the same string and
        /// differ only in which family codes they list.
        /// </summary>
        public string GetTempFormat(string TAB)
        {
            //get the number format for the temperature
            string formatres = "";
            if (TAB == "53A" | TAB == "53B" | TAB == "53D")
            {
                formatres = "0.00";
            }
            else if (TAB == "54A" | TAB == "54B" | TAB == "54C" | TAB == "54D" | TAB == "59A" | TAB == "59B" | TAB == "59D")
            {
                formatres = "0.00";
            }
            else if (TAB == "60A" | TAB == "60B" | TAB == "60C" | TAB == "60D")
            {
                formatres = "0.00";
            }
            else
            {
                // Codes for the 5, 6, 23 and 24 families, along with any unmatched code, fall
                // through to one decimal.
                formatres = "0.0";
            }
            return formatres;
        }
        /// <summary>
        /// Converts Celsius to Fahrenheit with F = C × 1.8 + 32, so 15 °C gives 59 °F and -40 °C
        /// gives -40 °F.
        /// </summary>
        public double Cel_to_Far(double temp)
        {
            return (temp * 1.8) + 32;
        }
        /// <summary>
        /// The same conversion as Cel_to_Far, so 20 °C gives 68 °F.
        /// </summary>
        public double inCel_to_Far(double temp)
        {
            // Delegates to Cel_to_Far, so any change to that formula applies to both methods.
            return Cel_to_Far(temp);
        }
    }
}
