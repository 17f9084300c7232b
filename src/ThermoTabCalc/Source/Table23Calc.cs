/*
 * Converts an observed relative density to relative density at 60/60 °F for groups A, B and D. It
 * scales the input to kg/m³ with the water density at 60 °F, solves for the base density at the
 * observed °F, then divides by the same water density again.
 */
namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Observed relative density at an observed temperature (°F) to relative density at 60/60 °F.
    /// </summary>
    public static class Table23Calc
    {
        public static double Table23A(double temp, double value)
        {
            // Multiplying and then dividing by WaterDensity60 keeps the result a ratio to water;
            // for example, 0.8762 becomes about 875.3 kg/m³ inside BaseDensity.
            return VolumeCorrection.BaseDensity(Commodity.CrudeOil, value * VolumeCorrection.WaterDensity60, temp) / VolumeCorrection.WaterDensity60;
        }

        public static double Table23B(double temp, double value)
        {
            return VolumeCorrection.BaseDensity(Commodity.RefinedProducts, value * VolumeCorrection.WaterDensity60, temp) / VolumeCorrection.WaterDensity60;
        }

        public static double Table23D(double temp, double value)
        {
            return VolumeCorrection.BaseDensity(Commodity.LubricatingOil, value * VolumeCorrection.WaterDensity60, temp) / VolumeCorrection.WaterDensity60;
        }
    }
}
