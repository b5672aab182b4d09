/*
 * Stores a colour as hue, saturation and luminosity, filled from Color's own getters with the last
 * two scaled to 0-100. It converts back through the standard HSL-to-RGB formula in ToByte. The
 * implicit operators make it interchangeable with Color. Only the setters clamp, because those
 * getters already return values in range.
 */
using System;
using System.Drawing;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A colour held as hue (0-360), saturation and luminosity (0-100), converting to and from Color.
    /// </summary>
    public class ECHSLColour
    {
        private double FHue;
        private double FSaturation;
        private double FLuminosity;

        public ECHSLColour(Color pColour)
        {
            FHue = pColour.GetHue();
            FSaturation = pColour.GetSaturation() * 100;
            FLuminosity = pColour.GetBrightness() * 100;
        }

        public static implicit operator ECHSLColour(Color pColour)
        {
            return new ECHSLColour(pColour);
        }

        public static implicit operator Color(ECHSLColour pColour)
        {
            double lL = pColour.FLuminosity / 100;
            double lS = pColour.FSaturation / 100;
            // Worked example, pure red: L 0.5 and S 1 give q 1 and p 0. Hue 0 gives t of 1/3, 0
            // and -1/3 for R, G and B, which ToByte maps to 255, 0 and 0.
            double lQ = lL < 0.5 ? lL * (1 + lS) : lL + lS - lL * lS;
            double lP = 2 * lL - lQ;
            double lH = pColour.FHue / 360;
            // FromArgb with three values yields an opaque colour, so any alpha of the source Color
            // is not kept.
            return Color.FromArgb(ToByte(lP, lQ, lH + 1.0 / 3), ToByte(lP, lQ, lH), ToByte(lP, lQ, lH - 1.0 / 3));
        }

        private static int ToByte(double pP, double pQ, double pT)
        {
            // Channels are offset by a third of the hue circle, so t is first wrapped back into
            // 0..1.
            if (pT < 0) pT += 1;
            if (pT > 1) pT -= 1;
            double lResult = pT < 1.0 / 6 ? pP + (pQ - pP) * 6 * pT
                           : pT < 0.5 ? pQ
                           : pT < 2.0 / 3 ? pP + (pQ - pP) * (2.0 / 3 - pT) * 6
                           : pP;
            // The channel value in 0..1 is scaled to 0..255 and rounded.
            return (int)Math.Round(lResult * 255);
        }

        private static double Limit(double pValue, double pMax)
        {
            return Math.Max(0, Math.Min(pMax, pValue));
        }

        public double Hue
        {
            get { return FHue; }
            set { FHue = Limit(value, 360); }
        }

        public double Saturation
        {
            get { return FSaturation; }
            set { FSaturation = Limit(value, 100); }
        }

        public double Luminosity
        {
            get { return FLuminosity; }
            set { FLuminosity = Limit(value, 100); }
        }

        /// <summary>
        /// Each channel converts the whole colour afresh.
        /// </summary>
        public byte R { get { return ((Color)this).R; } }

        public byte G { get { return ((Color)this).G; } }

        public byte B { get { return ((Color)this).B; } }
    }
}
