// Stand-in for the maker's calendar API (nsapi.example): compact sun/moon positions (Meeus, ch. 25 and 47, truncated) for Kathmandu.
using System;

namespace NSApiServer
{
    public static class Astro
    {
        const double Lat = 27.7172, Lon = 85.3240, Rad = Math.PI / 180;
        public static readonly TimeSpan Offset = new TimeSpan(5, 45, 0);

        // D, M, M', F, longitude (1e-6 deg), distance (1e-3 km)
        static readonly int[,] LR = {
            {0,0,1,0,6288774,-20905355},{2,0,-1,0,1274027,-3699111},{2,0,0,0,658314,-2955968},{0,0,2,0,213618,-569925},
            {0,1,0,0,-185116,48888},{0,0,0,2,-114332,-3149},{2,0,-2,0,58793,246158},{2,-1,-1,0,57066,-152138},
            {2,0,1,0,53322,-170733},{2,-1,0,0,45758,-204586},{0,1,-1,0,-40923,-129620},{1,0,0,0,-34720,108743},
            {0,1,1,0,-30383,104755},{2,0,0,-2,15327,10321},{0,0,1,2,-12528,0},{0,0,1,-2,10980,79661},
            {4,0,-1,0,10675,-34782},{0,0,3,0,10034,-23210},{4,0,-2,0,8548,-21636},{2,1,-1,0,-7888,24208},
            {2,1,0,0,-6766,30824},{1,0,-1,0,-5163,-8379},{1,1,0,0,4987,-16675},{2,-1,1,0,4036,-12831},
            {2,0,2,0,3994,-10445},{4,0,0,0,3861,-11650},{2,0,-3,0,3665,14403},{0,1,-2,0,-2689,-7003},
            {2,0,-1,2,-2602,0},{2,-1,-2,0,2390,10056},{1,0,1,0,-2348,6322},{2,-2,0,0,2236,-9884},
            {0,1,2,0,-2120,5751},{0,2,0,0,-2069,0},{2,-2,-1,0,2048,-4950},{2,0,1,-2,-1773,4130},
            {2,0,0,2,-1595,0},{4,-1,-1,0,1215,-3958},{0,0,2,2,-1110,0}};
        // D, M, M', F, latitude (1e-6 deg)
        static readonly int[,] B = {
            {0,0,0,1,5128122},{0,0,1,1,280602},{0,0,1,-1,277693},{2,0,0,-1,173237},{2,0,-1,1,55413},{2,0,-1,-1,46271},
            {2,0,0,1,32573},{0,0,2,1,17198},{2,0,1,-1,9266},{0,0,2,-1,8822},{2,-1,0,-1,8216},{2,0,-2,-1,4324},{2,0,1,1,4200}};

        static double Norm(double d) => (d % 360 + 360) % 360;
        static double JD(DateTime utc) => utc.ToOADate() + 2415018.5;
        // centuries since J2000 in terrestrial time (delta T taken as 69 s)
        static double T(DateTime utc) => (JD(utc) + 69 / 86400.0 - 2451545) / 36525;

        /// <summary>Ayanamsa of Lahiri, mean, degrees.</summary>
        public static double Ayanamsa(DateTime utc) => 23.85306 + 1.39663 * T(utc);

        /// <summary>Sun's apparent tropical longitude (mean equinox), degrees.</summary>
        public static double Sun(DateTime utc)
        {
            double t = T(utc), m = (357.52911 + 35999.05029 * t) * Rad;
            double c = (1.914602 - 0.004817 * t) * Math.Sin(m) + 0.019993 * Math.Sin(2 * m) + 0.000289 * Math.Sin(3 * m);
            return Norm(280.46646 + 36000.76983 * t + 0.0003032 * t * t + c - 0.00569);
        }

        /// <summary>Moon's tropical longitude, latitude (degrees) and distance (km).</summary>
        public static (double Lon, double Lat, double Dist) Moon(DateTime utc)
        {
            double t = T(utc);
            double lp = 218.3164477 + 481267.88123421 * t - 0.0015786 * t * t;
            double d = (297.8501921 + 445267.1114034 * t - 0.0018819 * t * t) * Rad;
            double m = (357.5291092 + 35999.0502909 * t) * Rad;
            double mp = (134.9633964 + 477198.8675055 * t + 0.0087414 * t * t) * Rad;
            double f = (93.2720950 + 483202.0175233 * t - 0.0036539 * t * t) * Rad;
            double e = 1 - 0.002516 * t, a1 = (119.75 + 131.849 * t) * Rad, a2 = (53.09 + 479264.29 * t) * Rad;
            double sl = 3958 * Math.Sin(a1) + 1962 * Math.Sin(lp * Rad - f) + 318 * Math.Sin(a2), sr = 0;
            for (int i = 0; i < LR.GetLength(0); i++)
            {
                double arg = LR[i, 0] * d + LR[i, 1] * m + LR[i, 2] * mp + LR[i, 3] * f, k = Math.Pow(e, Math.Abs(LR[i, 1]));
                sl += LR[i, 4] * k * Math.Sin(arg);
                sr += LR[i, 5] * k * Math.Cos(arg);
            }
            double sb = -2235 * Math.Sin(lp * Rad);
            for (int i = 0; i < B.GetLength(0); i++)
                sb += B[i, 4] * Math.Pow(e, Math.Abs(B[i, 1])) * Math.Sin(B[i, 0] * d + B[i, 1] * m + B[i, 2] * mp + B[i, 3] * f);
            return (Norm(lp + sl / 1e6), sb / 1e6, 385000.56 + sr / 1000);
        }

        public static double Elongation(DateTime utc) => Norm(Moon(utc).Lon - Sun(utc));
        public static double SiderealSun(DateTime utc) => Norm(Sun(utc) - Ayanamsa(utc));
        public static double SiderealMoon(DateTime utc) => Norm(Moon(utc).Lon - Ayanamsa(utc));

        /// <summary>The moment near <paramref name="guess"/> when <paramref name="f"/> (an angle growing about <paramref name="rate"/> deg/day) equals <paramref name="target"/>.</summary>
        public static DateTime Crossing(Func<DateTime, double> f, double target, DateTime guess, double rate)
        {
            for (int i = 0; i < 12; i++)
            {
                double diff = (f(guess) - target + 540) % 360 - 180;
                guess = guess.AddDays(-diff / rate);
                if (Math.Abs(diff) < 1e-6) break;
            }
            return guess;
        }

        static double Altitude(DateTime utc, bool moon)
        {
            double t = T(utc), eps = (23.439291 - 0.0130042 * t) * Rad, lon, lat = 0, h0 = -0.8333;
            if (moon)
            {
                var mo = Moon(utc);
                lon = mo.Lon * Rad; lat = mo.Lat * Rad;
                h0 = 0.7275 * Math.Asin(6378.14 / mo.Dist) / Rad - 0.5667;
            }
            else lon = Sun(utc) * Rad;
            double ra = Math.Atan2(Math.Sin(lon) * Math.Cos(eps) - Math.Tan(lat) * Math.Sin(eps), Math.Cos(lon));
            double dec = Math.Asin(Math.Sin(lat) * Math.Cos(eps) + Math.Cos(lat) * Math.Sin(eps) * Math.Sin(lon));
            double lst = (280.46061837 + 360.98564736629 * (JD(utc) - 2451545) + Lon) * Rad;
            double alt = Math.Asin(Math.Sin(Lat * Rad) * Math.Sin(dec) + Math.Cos(Lat * Rad) * Math.Cos(dec) * Math.Cos(lst - ra));
            return alt / Rad - h0;
        }

        /// <summary>First rise (or set) of the sun or moon after <paramref name="fromUtc"/>, found by a 20-minute scan and bisection.</summary>
        public static DateTime RiseSet(DateTime fromUtc, bool moon, bool rise)
        {
            DateTime a = fromUtc;
            double fa = Altitude(a, moon);
            for (int i = 0; i < 48 * 3; i++)
            {
                DateTime b = a.AddMinutes(20);
                double fb = Altitude(b, moon);
                if (rise ? fa < 0 && fb >= 0 : fa >= 0 && fb < 0)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        DateTime c = a.AddTicks((b - a).Ticks / 2);
                        if ((Altitude(c, moon) >= 0) == rise) b = c; else a = c;
                    }
                    return b;
                }
                a = b; fa = fb;
            }
            throw new InvalidOperationException("no rise/set found");
        }
    }
}
