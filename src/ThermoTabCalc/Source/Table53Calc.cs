namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Observed density (kg/m³) at an observed temperature (°C) to density at 15 °C.
    /// </summary>
    public static class Table53Calc
    {
        public static double Table53A(double temp, double value)
        {
            return VolumeCorrection.MetricBaseDensity(Commodity.CrudeOil, value, temp, 15);
        }

        public static double Table53B(double temp, double value)
        {
            return VolumeCorrection.MetricBaseDensity(Commodity.RefinedProducts, value, temp, 15);
        }

        public static double Table53D(double temp, double value)
        {
            return VolumeCorrection.MetricBaseDensity(Commodity.LubricatingOil, value, temp, 15);
        }
    }
}
