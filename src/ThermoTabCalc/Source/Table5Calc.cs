/*
 * Converts an observed API gravity to API gravity at 60 °F for groups A, B and D. ApiToDensity
 * turns the gravity into kg/m³, BaseDensity solves for the density at 60 °F from the observed °F,
 * and DensityToApi converts that back.
 */
namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Observed API gravity at an observed temperature (°F) to API gravity at 60 °F.
    /// </summary>
    public static class Table5Calc
    {
        public static double Table5A(double temp, double value)
        {
            // For 30 °API, the density is 141.5 × 999.016 / 161.5 ≈ 875.3 kg/m³.
            return VolumeCorrection.DensityToApi(VolumeCorrection.BaseDensity(Commodity.CrudeOil, VolumeCorrection.ApiToDensity(value), temp));
        }

        public static double Table5B(double temp, double value)
        {
            return VolumeCorrection.DensityToApi(VolumeCorrection.BaseDensity(Commodity.RefinedProducts, VolumeCorrection.ApiToDensity(value), temp));
        }

        public static double Table5D(double temp, double value)
        {
            return VolumeCorrection.DensityToApi(VolumeCorrection.BaseDensity(Commodity.LubricatingOil, VolumeCorrection.ApiToDensity(value), temp));
        }
    }
}
