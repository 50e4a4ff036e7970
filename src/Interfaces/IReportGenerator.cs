/*
 * Declares a report generator contract for an IReportableDaliDevice: a step that makes sure its
 * data is available, methods that build a general or emergency-test report into a destination
 * directory and return a string, plus Cancel, a type name and a Progress text.
 */
using DRAVEVIO.DALI.Reports;

namespace DRAVEVIO.DALI.Interfaces
{
    public interface IReportGenerator
    {
        void MakeSureAllDataIsAvailable(IReportableDaliDevice reportable);

        string GenerateReport(IReportableDaliDevice reportable, ILocalizedStringProvider lsp, string destinationDirectory);

        string GenerateEmergencyTestReport(IReportableDaliDevice reportable, ILocalizedStringProvider lsp, string destinationDirectory,
                                           ReportAdditionalInformation reportAdditionalInformation);

        void Cancel();

        string ReportGeneratorType { get; }

        string Progress { get; }
    }
}
