/*
 * Report output formats with implicit values: Txt 0, Pdf 1, Html 2.
 */
namespace DRAVEVIO.DALI.Reports
{
    public enum ReportOutputType
    {
        Txt,
        Pdf,
        Html
    }
}
