/*
 * Checks Utility's table results against check values, the rounding and display formats chosen for
 * each table, and the parsing of alpha or density text.
 */
using System;
using System.Globalization;
using ThermoTab.Core.Service;
using Xunit;

namespace ThermoTab.Tests
{
    public class UtilityTests
    {
        readonly Utility utility = new Utility();

        /// <summary>
        /// The check values of calc-spec.md, one row per table, then 6B in its other constant ranges.
        /// </summary>
        [Theory]
        [InlineData("5A", 100, 30, 27.2079943)]
        [InlineData("5B", 80, 45, 43.2132038)]
        [InlineData("5D", 120, 20, 16.6554552)]
        [InlineData("6A", 100, 30, 0.9820954)]
        [InlineData("6B", 100, 30, 0.9821379)]
        [InlineData("6C", 100, 0.0005, 0.9798797)]
        [InlineData("6D", 100, 30, 0.9839833)]
        [InlineData("23A", 100, 0.8762, 0.8916128)]
        [InlineData("23B", 50, 0.75, 0.7449802)]
        [InlineData("23D", 80, 0.9, 0.9070002)]
        [InlineData("24A", 100, 0.8762, 0.9820970)]
        [InlineData("24B", 150, 0.8, 0.9528612)]
        [InlineData("24C", 100, 0.0005, 0.9798797)]
        [InlineData("24D", 100, 0.9, 0.9844094)]
        [InlineData("53A", 30, 850, 860.7433406)]
        [InlineData("53B", 10, 720, 715.3928022)]
        [InlineData("53D", 40, 900, 915.7736866)]
        [InlineData("54A", 30, 850, 0.9871998)]
        [InlineData("54B", 30, 800, 0.9860021)]
        [InlineData("54C", 30, 0.001, 0.9849438)]
        [InlineData("54D", 30, 900, 0.9895041)]
        [InlineData("59A", 30, 850, 857.1708388)]
        [InlineData("59B", 30, 800, 807.3726672)]
        [InlineData("59D", 0, 900, 887.4710793)]
        [InlineData("60A", 30, 850, 0.9914924)]
        [InlineData("60B", 30, 800, 0.9906991)]
        [InlineData("60C", 30, 0.001, 0.9898975)]
        [InlineData("60D", 30, 900, 0.9929957)]
        [InlineData("6B", 100, 40, 0.9804396)]
        [InlineData("6B", 100, 49, 0.9774760)]
        [InlineData("6B", 200, 55, 0.9059981)]
        public void GetResult_MatchesCheckValues(string table, double temp, double value, double expected)
        {
            // The table id carries the -2004 suffix, and temp and value are each passed twice. The
            // 6B rows at 30, 40, 49 and 55 °API give base densities of about 875.3, 824.3, 783.2
            // and 758.0 kg/m³, which puts one in each group B constant range.
            double result = utility.GetResult(table + "-2004", temp, value, temp, value);
            // The tolerance is relative, one part per million of the expected value: about ±9.8e-7
            // for 6A and ±8.6e-4 for 53A.
            Assert.Equal(expected, result, expected * 1e-6);
        }

        [Theory]
        [InlineData("6A", 0.982095449, 0.98210, "0.00000")]
        [InlineData("5A", 27.2079943, 27.2, "0.0")]
        [InlineData("23A", 0.8916128, 0.8916, "0.0000")]
        public void RoundResult_AgreesWithResultFormat(string table, double result, double rounded, string format)
        {
            // RoundResult takes the suffixed id and GetResultFormat takes the bare one. 6A keeps
            // five decimals, 5A one and 23A four, matching the zeros in each format.
            Assert.Equal(rounded, utility.RoundResult(table + "-2004", result));
            Assert.Equal(format, utility.GetResultFormat(table));
        }

        [Fact]
        public void GetTempFormat_CelsiusTablesTakeTwoDecimals()
        {
            // Celsius tables show two temperature decimals; 6A shows one, with or without the
            // suffix.
            foreach (string table in new[] { "53A", "54C", "60D" })
            {
                Assert.Equal("0.00", utility.GetTempFormat(table));
            }
            foreach (string table in new[] { "6A", "6A-2004" })
            {
                Assert.Equal("0.0", utility.GetTempFormat(table));
            }
        }

        [Fact]
        public void GetAlphaDensityVal_RoundsAndRejectsEmptyText()
        {
            // The text is formatted in the current culture, so its decimal separator follows the
            // machine's locale.
            string text = (0.00051234567).ToString(CultureInfo.CurrentCulture);
            // With seven digits, 0.00051234567 rounds to 0.0005123. Empty text throws
            // FormatException instead of giving zero.
            Assert.Equal(0.0005123, utility.GetAlphaDensityVal(text, 7));
            Assert.Throws<FormatException>(() => utility.GetAlphaDensityVal("", 7));
        }
    }
}
