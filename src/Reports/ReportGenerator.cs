/*
 * Collects a report as a list of text lines and writes them to one file as plain text, HTML
 * paragraphs or PDF pages. Both report methods run the same sequence: Header builds the title
 * lines and clears the cancel flag, a loop over outputs or tests calls Continue before each item,
 * and Write turns the lines into the file. Cancel and Progress share state with a running
 * generation through the cancelled flag and the Progress text. A cancelled run writes no file and
 * returns null, and Progress becomes "100 %" only after a file is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using DRAVEVIO.DALI.Interfaces;
using DRAVEVIO.DALI.Model;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DRAVEVIO.DALI.Reports
{
    /// <summary>
    /// Writes the device report and the emergency test report in one ReportOutputType
    /// </summary>
    public class ReportGenerator : IReportGenerator
    {
        private readonly ReportOutputType outputType;
        /// <summary>
        /// Volatile so that a Cancel call from another thread is seen at the running loop's next
        /// Continue check.
        /// </summary>
        private volatile bool cancelled;

        public ReportGenerator(ReportOutputType outputType)
        {
            this.outputType = outputType;
        }

        public string ReportGeneratorType => outputType.ToString();

        /// <summary>
        /// Header does not reset this, so a new run shows the previous value until its first
        /// Continue call.
        /// </summary>
        public string Progress { get; private set; } = "0 %";

        /// <summary>
        /// Header clears the flag, so a Cancel made before a generation starts has no effect on it.
        /// During a run, the flag is checked before each output or test and again in Write.
        /// </summary>
        public void Cancel()
        {
            cancelled = true;
        }

        /// <summary>
        /// Only forwards to the device and returns when that call returns; the generator does not
        /// check the data itself.
        /// </summary>
        public void MakeSureAllDataIsAvailable(IReportableDaliDevice reportable)
        {
            reportable.ScheduleAllDataReadOperationsNeededForReportGeneration();
        }

        public string GenerateReport(IReportableDaliDevice reportable, ILocalizedStringProvider lsp, string destinationDirectory)
        {
            var lines = Header(reportable, lsp, "DeviceReport");
            var outputs = reportable.Outputs.ToList();
            // Cancellation is checked once per output, so the groups and devices of an output that
            // has started are still listed.
            for (int i = 0; i < outputs.Count && Continue(i, outputs.Count); i++)
            {
                // The device is queried by the output's own Index, not by its list position; an
                // output with Index 1 at position 0 uses channel 1.
                byte channel = outputs[i].Index;
                lines.Add($"{lsp.Localize("Output")} {channel}: {outputs[i].Name}");
                // Every group index up to NumberOfGroupsPerOutput gets a line, even when its name
                // is empty.
                for (byte group = 0; group < reportable.NumberOfGroupsPerOutput; group++)
                {
                    lines.Add($"{lsp.Localize("Group")} {group}: {reportable.GetName(channel, group, GroupOrDevice.Group, true, true)}");
                }
                // Materialised once per output so the Contains check below does not enumerate the
                // device's failures again for each device.
                var failures = reportable.GetSlaveFailures(channel).ToList();
                foreach (byte device in reportable.GetEnabledSlaves(channel))
                {
                    var line = $"{lsp.Localize("Device")} {device}: {reportable.GetName(channel, device, GroupOrDevice.Device, true, true)}";
                    // Marks are added in a fixed order (group, emergency, failure), so a device
                    // that has all three reads, for example, "Device 1: Exit, Group 3: Corridor,
                    // EmergencyDevice, Failure".
                    if (reportable.CheckIfDeviceIsAssignedToSomeGroup(channel, device, out var daliGroup))
                    {
                        line += $", {lsp.Localize("Group")} {daliGroup.Index}: {daliGroup.Name}";
                    }
                    if (reportable.CheckIfDeviceIsEmergencyDeviceDiscoveredInRuntime(channel, device))
                    {
                        line += ", " + lsp.Localize("EmergencyDevice");
                    }
                    if (failures.Contains(device))
                    {
                        line += ", " + lsp.Localize("Failure");
                    }
                    lines.Add(line);
                }
            }
            // The file name is the device name alone, for example "Gateway.txt".
            return Write(lines, destinationDirectory, reportable.DeviceName);
        }

        public string GenerateEmergencyTestReport(IReportableDaliDevice reportable, ILocalizedStringProvider lsp, string destinationDirectory,
                                                  ReportAdditionalInformation reportAdditionalInformation)
        {
            var lines = Header(reportable, lsp, "EmergencyTestReport");
            lines.Add($"{lsp.Localize("Location")}: {reportAdditionalInformation.Location}");
            lines.Add($"{lsp.Localize("Tester")}: {reportAdditionalInformation.Tester}");
            lines.Add($"{lsp.Localize("Remarks")}: {reportAdditionalInformation.Remarks}");
            var items = reportable.GetEmergencyTestsData().ToList();
            for (int i = 0; i < items.Count && Continue(i, items.Count); i++)
            {
                var item = items[i];
                // Looks up the DescriptionAttribute of the enum member by its name, for example
                // FunctionalTest gives "FunctionTest". A member without the attribute makes
                // GetCustomAttribute return null, and reading Description then throws
                // NullReferenceException.
                var testType = typeof(EmergencyTestType).GetField(item.TestType.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
                lines.Add($"{lsp.Localize("Output")} {item.Output}, {lsp.Localize("Device")} {item.DeviceIndex}: {reportable.GetName(item.Output, item.DeviceIndex, GroupOrDevice.Device, true, true)}, " +
                          $"{lsp.Localize(testType)}, {lsp.Localize(item.Status.ToString())}, {lsp.Localize(item.Result.ToString())}");
            }
            // Adding the title line to the name keeps this file apart from the device report, for
            // example "Gateway EmergencyTestReport.txt" next to "Gateway.txt".
            return Write(lines, destinationDirectory, $"{reportable.DeviceName} {lines[0]}");
        }

        private List<string> Header(IReportableDaliDevice reportable, ILocalizedStringProvider lsp, string title)
        {
            // Resetting the flag here, before any Localize call, is what lets a run start after an
            // earlier cancel.
            cancelled = false;
            return new List<string>
            {
                lsp.Localize(title),
                $"{lsp.Localize("Device")}: {reportable.DeviceName} ({reportable.IndividualAddress})",
                $"{lsp.Localize("Date")}: {DateTime.Now:g}"
            };
        }

        /// <summary>
        /// Integer division rounds down: done 1 of total 3 gives "33 %". Because the callers only
        /// call this while done &lt; total, it never shows 100 and never divides by zero on an
        /// empty list.
        /// </summary>
        private bool Continue(int done, int total)
        {
            Progress = $"{100 * done / total} %";
            return !cancelled;
        }

        private string Write(List<string> lines, string destinationDirectory, string name)
        {
            if (cancelled)
            {
                return null;
            }
            // GetFullPath resolves a relative directory against the current directory, so the
            // returned path is always absolute.
            var path = Path.GetFullPath(Path.Combine(destinationDirectory, $"{name}.{ReportGeneratorType.ToLowerInvariant()}"));
            if (outputType != ReportOutputType.Pdf)
            {
                // Any type other than Txt here gets HTML, with each line encoded inside a
                // paragraph: "Tom & <Jerry>" becomes "<p>Tom &amp; &lt;Jerry&gt;</p>".
                File.WriteAllLines(path, outputType == ReportOutputType.Txt ? lines
                    : lines.Select(line => $"<p>{WebUtility.HtmlEncode(line)}</p>").Prepend("<html><body>").Append("</body></html>"));
            }
            else
            {
                var document = new PdfDocument();
                var font = new XFont("DejaVu Sans", 10);
                XGraphics graphics = null;
                for (int i = 0; i < lines.Count; i++)
                {
                    if (i % 55 == 0)
                    {
                        graphics?.Dispose();
                        graphics = XGraphics.FromPdfPage(document.AddPage());
                    }
                    graphics.DrawString(lines[i], font, XBrushes.Black, 40, 40 + i % 55 * 14);
                }
                // The list always holds at least the three header lines, so a page and its
                // graphics exist by this point.
                graphics.Dispose();
                document.Save(path);
            }
            Progress = "100 %";
            return path;
        }
    }
}
