namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Volume correction factor from 15 °C to an alternate temperature (°C) for a density (kg/m³) at 15 °C, or for alpha per °C (54C).
    /// </summary>
    public static class Table54Calc
    {
        public static double Table54A(double temp, double value)
        {
            return VolumeCorrection.MetricCtl(Commodity.CrudeOil, value, temp, 15);
        }

        public static double Table54B(double temp, double value)
        {
            return VolumeCorrection.MetricCtl(Commodity.RefinedProducts, value, temp, 15);
        }

        public static double Table54C(double temp, double value)
        {
            return VolumeCorrection.MetricCtlAlpha(value, temp, 15);
        }

        public static double Table54D(double temp, double value)
        {
            return VolumeCorrection.MetricCtl(Commodity.LubricatingOil, value, temp, 15);
        }
    }
}
