namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Observed density (kg/m³) at an observed temperature (°C) to density at 20 °C.
    /// </summary>
    public static class Table59Calc
    {
        public static double Table59A(double temp, double value)
        {
            return VolumeCorrection.MetricBaseDensity(Commodity.CrudeOil, value, temp, 20);
        }

        public static double Table59B(double temp, double value)
        {
            return VolumeCorrection.MetricBaseDensity(Commodity.RefinedProducts, value, temp, 20);
        }

        public static double Table59D(double temp, double value)
        {
            return VolumeCorrection.MetricBaseDensity(Commodity.LubricatingOil, value, temp, 20);
        }
    }
}
