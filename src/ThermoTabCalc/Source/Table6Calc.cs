namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Volume correction factor from 60 °F to an alternate temperature (°F) for an API gravity at 60 °F, or for alpha 60 per °F (6C).
    /// </summary>
    public static class Table6Calc
    {
        public static double Table6A(double temp, double value)
        {
            return VolumeCorrection.Ctl(Commodity.CrudeOil, VolumeCorrection.ApiToDensity(value), temp);
        }

        public static double Table6B(double temp, double value)
        {
            return VolumeCorrection.Ctl(Commodity.RefinedProducts, VolumeCorrection.ApiToDensity(value), temp);
        }

        public static double Table6C(double temp, double value)
        {
            return VolumeCorrection.CtlAlpha(value, temp);
        }

        public static double Table6D(double temp, double value)
        {
            return VolumeCorrection.Ctl(Commodity.LubricatingOil, VolumeCorrection.ApiToDensity(value), temp);
        }
    }
}
