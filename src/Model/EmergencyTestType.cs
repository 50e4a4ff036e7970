/*
 * Emergency test types 0 to 4, each with a Description text; for every member except Stop that
 * text differs from the member name, e.g. FunctionalTest reads "FunctionTest".
 */
using System.ComponentModel;

namespace DRAVEVIO.DALI.Model
{
    public enum EmergencyTestType
    {
        [Description("Stop")]
        Stop = 0,
        [Description("FunctionTest")]
        FunctionalTest = 0x01,
        [Description("PartialDurationTest")]
        PartialEnduranceTest = 0x02,
        [Description("DurationTest")]
        EnduranceTest = 0x03,
        [Description("BatteryTest")]
        BatteryRequest = 0x04,
    }
}
