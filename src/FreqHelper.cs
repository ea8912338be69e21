/*
 * Validates and adjusts radio frequencies given as MHz text. CheckFreqFormatRange screens the
 * text, parses it with invariant culture and tests it against bounds passed by the caller.
 * AdjustFreq and CalcTxFreq share one conversion: they round to six decimals, rebuild an integer
 * count of Hz, truncate it to a multiple of freqHzTimes and format it back as MHz text.
 */
using System;
using System.Linq;

namespace DRAVERIX
{
    public class FreqHelper
    {
        /// <summary>
        /// FreqFormatError is returned before any range test, so FreqOutRange is only reported for
        /// text that parses.
        /// </summary>
        public enum EnumFreqStatus
        {
            FreqOk,
            FreqOutRange,
            FreqFormatError
        }
        public static EnumFreqStatus CheckFreqFormatRange(string freq, int minFreq, bool minFreqInclude, int maxFreq, bool maxFreqInclude)
        {
            freq = freq?.Trim() ?? "";

            // Null was turned into "" above, so null is reported as a format error and does not
            // throw. ".5" is rejected here even though double parsing would accept it.
            if (!string.IsNullOrEmpty(freq) && freq.Count(c => c == '.') <= 1 && freq[0] != '.')
            {
                double freqValue = 0;
                // NumberStyles.Float also admits a sign and an exponent, so "1e2" passes as 100.
                // Invariant culture keeps '.' as the decimal separator on any locale.
                if (Double.TryParse(freq,
                   System.Globalization.NumberStyles.Float,
                   System.Globalization.CultureInfo.InvariantCulture.NumberFormat,
                   out freqValue))
                {
                    freqValue = Math.Round(Convert.ToDouble(freq, System.Globalization.CultureInfo.InvariantCulture), 6);
                    // Each flag picks an inclusive or a strict bound: with minFreq 18, "18" is
                    // FreqOk when minFreqInclude is true and FreqOutRange when it is false.
                    Func<double, double, bool> minCompare = minFreqInclude ? new Func<double, double, bool>((a, b) => a <= b) : new Func<double, double, bool>((a, b) => a < b);
                    Func<double, double, bool> maxCompare = maxFreqInclude ? new Func<double, double, bool>((a, b) => a >= b) : new Func<double, double, bool>((a, b) => a > b);

                    if (minCompare(minFreq, freqValue) && maxCompare(maxFreq, freqValue))
                    {
                        return EnumFreqStatus.FreqOk;
                    }
                    else
                        return EnumFreqStatus.FreqOutRange;
                }
                else
                {
                    return EnumFreqStatus.FreqFormatError;
                }
            }
            else
            {
                return EnumFreqStatus.FreqFormatError;
            }
        }
        /// <summary>
        /// 按频率步进倍数向下取整调整频率
        /// </summary>
        /// <param name="freqMHz">单位(MHz)，小数点后保留了6位</param>
        /// <param name="freqHzTimes">频率步进倍数值(例如步进10Hz的倍数值为5)</param>
        /// <returns>调整后的频率(单位MHz)，小数点后保留了6位</returns>
        public static string AdjustFreq(string freqMHz, int freqHzTimes)
        {
            freqMHz = freqMHz?.Trim() ?? "";
            // The "0.000000" format always leaves six fractional digits for the split below. Text
            // that is not a number throws FormatException.
            freqMHz = Math.Round(Convert.ToDouble(freqMHz, System.Globalization.CultureInfo.InvariantCulture), 6).ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture);
            int intFreq = int.Parse(freqMHz.Split('.')[0]);
            int dianFreq = int.Parse(Convert.ToString(Convert.ToDouble("0." + freqMHz.Split('.')[1], System.Globalization.CultureInfo.InvariantCulture) * 1000000, System.Globalization.CultureInfo.InvariantCulture));
            // "400.12345" becomes 400 × 1,000,000 + 123,450 = 400,123,450 Hz. Values above about
            // 2147 MHz overflow int.
            int allHzFreq = intFreq * 1000000 + dianFreq;
            // Integer division truncates toward zero: with 2500 the count above becomes
            // 400,122,500. A freqHzTimes of 0 throws DivideByZeroException.
            allHzFreq = allHzFreq / freqHzTimes * freqHzTimes;
            // D7 pads so that the point inserted six places from the end leaves an integer digit:
            // 500,000 becomes "0.500000".
            string str = allHzFreq.ToString("D7");
            string adjustFreq = str.Insert(str.Length - 6, ".");
            return adjustFreq;
        }
        public static string CalcTxFreq(string rxFreqMHz, string offsetDir, string offsetFreqMHz, int freqHzTimes)
        {
            rxFreqMHz = rxFreqMHz?.Trim() ?? "";
            rxFreqMHz = Math.Round(Convert.ToDouble(rxFreqMHz, System.Globalization.CultureInfo.InvariantCulture), 6).ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture);
            int intFreqRx = int.Parse(rxFreqMHz.Split('.')[0]);
            int dianFreqRx = int.Parse(Convert.ToString(Convert.ToDouble("0." + rxFreqMHz.Split('.')[1], System.Globalization.CultureInfo.InvariantCulture) * 1000000, System.Globalization.CultureInfo.InvariantCulture));
            int allHzFreqRx = intFreqRx * 1000000 + dianFreqRx;

            offsetFreqMHz = Math.Round(Convert.ToDouble(offsetFreqMHz, System.Globalization.CultureInfo.InvariantCulture), 6).ToString("0.000000", System.Globalization.CultureInfo.InvariantCulture);
            int intFreqOffset = int.Parse(offsetFreqMHz.Split('.')[0]);
            int dianFreqOffset = int.Parse(Convert.ToString(Convert.ToDouble("0." + offsetFreqMHz.Split('.')[1], System.Globalization.CultureInfo.InvariantCulture) * 1000000, System.Globalization.CultureInfo.InvariantCulture));
            int allHzFreqOffset = intFreqOffset * 1000000 + dianFreqOffset;

            // Only the exact string "-" subtracts, and any other value adds. Receive 430 with
            // offset 5 and "-" gives 425,000,000 Hz, which is formatted as "425.000000".
            int allHzFreqTx = offsetDir == "-" ? allHzFreqRx - allHzFreqOffset : allHzFreqRx + allHzFreqOffset;//offsetDir为 +/-
            allHzFreqTx = allHzFreqTx / freqHzTimes * freqHzTimes;
            string str = allHzFreqTx.ToString("D7");
            string txFreq = str.Insert(str.Length - 6, ".");
            return txFreq;
        }
        /// <summary>
        /// These public statics are not readonly, so any code can reassign them and every caller
        /// sees the change.
        /// </summary>
        public static int minFreq = 18;
        public static int maxFreq = 1000;
        public static string SpecificFrequencyRange = "FM:65-108MHz_Rx; AM:108-136MHz_Rx; VHF:136-174MHz_RxTx/200-260MHz_RxTx; UHF:350-400MHz_RxTx/400-470MHz_RxTx;";
    }
}
