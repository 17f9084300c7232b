namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Volume correction factor from 20 °C to an alternate temperature (°C) for a density (kg/m³) at 20 °C, or for alpha per °C (60C).
    /// </summary>
    public static class Table60Calc
    {
        public static double Table60A(double temp, double value)
        {
            return VolumeCorrection.MetricCtl(Commodity.CrudeOil, value, temp, 20);
        }

        public static double Table60B(double temp, double value)
        {
            return VolumeCorrection.MetricCtl(Commodity.RefinedProducts, value, temp, 20);
        }

        public static double Table60C(double temp, double value)
        {
            return VolumeCorrection.MetricCtlAlpha(value, temp, 20);
        }

        public static double Table60D(double temp, double value)
        {
            return VolumeCorrection.MetricCtl(Commodity.LubricatingOil, value, temp, 20);
        }
    }
}
