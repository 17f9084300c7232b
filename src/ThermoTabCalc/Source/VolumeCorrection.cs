using System;

namespace ThermoTabCalc.Source
{
    /// <summary>
    /// Commodity groups of API MPMS 11.1-2004: A crude oils, B refined products, D lubricating oils.
    /// </summary>
    public enum Commodity
    {
        CrudeOil,
        RefinedProducts,
        LubricatingOil
    }

    /// <summary>
    /// The temperature correction (CTL) of API MPMS 11.1-2004 at a base pressure of 0, shared by
    /// every table class. Temperatures are °F on ITS-90 and densities kg/m³ unless named otherwise.
    /// </summary>
    public static class VolumeCorrection
    {
        public const double WaterDensity60 = 999.016;
        const double Delta60 = 0.01374979547;
        const double BaseTemp68 = 60.0068749;
        static readonly double[] Ipts68Coefficients = { -0.148759, -0.267408, 1.080760, 1.269056, -4.089591, -1.871251, 7.438081, -3.536296 };

        static double Cel_to_Far(double temp)
        {
            return (temp * 1.8) + 32;
        }

        public static double ApiToDensity(double api)
        {
            return 141.5 * WaterDensity60 / (api + 131.5);
        }

        public static double DensityToApi(double density)
        {
            return 141.5 * WaterDensity60 / density - 131.5;
        }

        /// <summary>
        /// The shift of an ITS-90 °F temperature to IPTS-68, less the IPTS-68 base temperature.
        /// </summary>
        static double DeltaT(double tempF)
        {
            double t = (tempF - 32) / 1.8;
            double tau = t / 630;
            double delta = 0;
            for (int i = Ipts68Coefficients.Length - 1; i >= 0; i--)
            {
                delta = (delta + Ipts68Coefficients[i]) * tau;
            }
            return 1.8 * (t - delta) + 32 - BaseTemp68;
        }

        /// <summary>
        /// (K0, K1, K2) of the group; group B takes them from the range its base density falls in.
        /// </summary>
        static (double, double, double) Constants(Commodity commodity, double density60)
        {
            if (commodity == Commodity.CrudeOil) return (341.0957, 0, 0);
            if (commodity == Commodity.LubricatingOil) return (0, 0.34878, 0);
            if (density60 >= 838.3127) return (103.8720, 0.2701, 0);
            if (density60 >= 787.5195) return (330.3010, 0, 0);
            if (density60 >= 770.3520) return (1489.0670, 0, -0.00186840);
            return (192.4571, 0.2438, 0);
        }

        /// <summary>
        /// CTL for a thermal expansion factor at 60 °F, per °F (the C tables).
        /// </summary>
        public static double CtlAlpha(double alpha60, double tempF)
        {
            double dt = DeltaT(tempF);
            return Math.Exp(-alpha60 * dt * (1 + 0.8 * alpha60 * (dt + Delta60)));
        }

        /// <summary>
        /// CTL for a base density at 60 °F.
        /// </summary>
        public static double Ctl(Commodity commodity, double density60, double tempF)
        {
            var (k0, k1, k2) = Constants(commodity, density60);
            double a = Delta60 / 2 * ((k0 / density60 + k1) / density60 + k2);
            double b = (2 * k0 + k1 * density60) / (k0 + (k1 + k2 * density60) * density60);
            double shifted = density60 * (1 + (Math.Exp(a * (1 + 0.8 * a)) - 1) / (1 + a * (1 + 1.6 * a) * b));
            double alpha60 = (k0 / shifted + k1) / shifted + k2;
            return CtlAlpha(alpha60, tempF);
        }

        /// <summary>
        /// The base density at 60 °F of a density observed at tempF.
        /// </summary>
        public static double BaseDensity(Commodity commodity, double observedDensity, double tempF)
        {
            double density60 = observedDensity;
            for (int i = 0; i < 100; i++)
            {
                double next = observedDensity / Ctl(commodity, density60, tempF);
                bool done = Math.Abs(next - density60) < 1e-9;
                density60 = next;
                if (done) break;
            }
            return density60;
        }

        /// <summary>
        /// The density at the base temperature baseTempCel (15 °C or 20 °C) of a density observed
        /// at tempCel.
        /// </summary>
        public static double MetricBaseDensity(Commodity commodity, double observedDensity, double tempCel, double baseTempCel)
        {
            double density60 = BaseDensity(commodity, observedDensity, Cel_to_Far(tempCel));
            return density60 * Ctl(commodity, density60, Cel_to_Far(baseTempCel));
        }

        /// <summary>
        /// The volume correction from baseTempCel to tempCel for a density given at baseTempCel.
        /// </summary>
        public static double MetricCtl(Commodity commodity, double baseDensity, double tempCel, double baseTempCel)
        {
            double baseTempF = Cel_to_Far(baseTempCel);
            double density60 = BaseDensity(commodity, baseDensity, baseTempF);
            return Ctl(commodity, density60, Cel_to_Far(tempCel)) / Ctl(commodity, density60, baseTempF);
        }

        /// <summary>
        /// The volume correction from baseTempCel to tempCel for a thermal expansion factor per °C.
        /// </summary>
        public static double MetricCtlAlpha(double alphaCel, double tempCel, double baseTempCel)
        {
            double alpha60 = alphaCel / 1.8;
            return CtlAlpha(alpha60, Cel_to_Far(tempCel)) / CtlAlpha(alpha60, Cel_to_Far(baseTempCel));
        }
    }
}
