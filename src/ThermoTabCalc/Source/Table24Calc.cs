namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Volume correction factor from 60 °F to an alternate temperature (°F) for a relative density at 60/60 °F, or for alpha 60 per °F (24C).
    /// </summary>
    public static class Table24Calc
    {
        public static double Table24A(double temp, double value)
        {
            return VolumeCorrection.Ctl(Commodity.CrudeOil, value * VolumeCorrection.WaterDensity60, temp);
        }

        public static double Table24B(double temp, double value)
        {
            return VolumeCorrection.Ctl(Commodity.RefinedProducts, value * VolumeCorrection.WaterDensity60, temp);
        }

        public static double Table24C(double temp, double value)
        {
            return VolumeCorrection.CtlAlpha(value, temp);
        }

        public static double Table24D(double temp, double value)
        {
            return VolumeCorrection.Ctl(Commodity.LubricatingOil, value * VolumeCorrection.WaterDensity60, temp);
        }
    }
}
