/*
 * Holds the two VFO settings, A and B, each created with its own receive frequency text.
 */
using System;

namespace DRAVERIX
{
    [Serializable()]
    public class FreqModeData
    {
        VFOData vfoA = new VFOData() { TB_RxFreq = "400.12500" };
        VFOData vfoB = new VFOData() { TB_RxFreq = "435.12500" };
        public VFOData VfoA { get => vfoA; set => vfoA = value; }
        public VFOData VfoB { get => vfoB; set => vfoB = value; }
    }
}
