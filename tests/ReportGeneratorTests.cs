/*
 * xUnit tests that run ReportGenerator against StubDaliDevice and read back the files it writes.
 * The test class is its own localizer and returns keys unchanged, so the expected text is made of
 * the raw keys. xUnit creates a new instance for each test, so each test writes into its own new
 * directory. The onLocalize hook runs inside every Localize call, which lets a test cancel in the
 * middle of a generation.
 */
using System;
using System.IO;
using System.Linq;
using DRAVEVIO.DALI.Interfaces;
using DRAVEVIO.DALI.Model;
using DRAVEVIO.DALI.Reports;
using DRAVEVIO.DALI.Stubs;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace DRAVEVIO.DALI.Tests
{
    public class ReportGeneratorTests : ILocalizedStringProvider
    {
        /// <summary>
        /// FullName makes the directory absolute, so Path.Combine on it equals the path that Write
        /// returns after GetFullPath.
        /// </summary>
        private readonly string directory = Directory.CreateDirectory(Path.GetRandomFileName()).FullName;
        private Action onLocalize = () => { };

        public string Localize(string input)
        {
            onLocalize();
            return input;
        }

        /// <summary>
        /// Gives one output with Index 0 named "Floor", group 3 named "Corridor" and devices 0, 1,
        /// 2 and so on named in argument order. The stub lists exactly the named devices as
        /// enabled.
        /// </summary>
        private static StubDaliDevice Device(params string[] deviceNames)
        {
            var device = new StubDaliDevice { DeviceName = "Gateway" };
            device.OutputList.Add(new DaliOutput { Name = "Floor" });
            device.Names[(0, 3, GroupOrDevice.Group)] = "Corridor";
            for (byte i = 0; i < deviceNames.Length; i++)
            {
                device.Names[(0, i, GroupOrDevice.Device)] = deviceNames[i];
            }
            return device;
        }

        [Fact]
        public void TxtReportListsOutputsGroupsAndDevicesWithTheirMarks()
        {
            var device = Device("Lamp", "Exit", "Broken");
            // This output has no name, so its line is "Output 1: " with a trailing space.
            device.OutputList.Add(new DaliOutput { Index = 1 });
            device.GroupAssignments[(0, 0)] = new DaliGroup { Index = 3, Name = "Corridor" };
            device.EmergencyDevices.Add((0, 1));
            device.Failures.Add((0, 2));
            var generator = new ReportGenerator(ReportOutputType.Txt);

            var path = generator.GenerateReport(device, this, directory);

            Assert.Equal(Path.Combine(directory, "Gateway.txt"), path);
            Assert.Equal("100 %", generator.Progress);
            var lines = File.ReadAllLines(path);
            Assert.Contains("Output 0: Floor", lines);
            Assert.Contains("Output 1: ", lines);
            Assert.Contains("Group 3: Corridor", lines);
            Assert.Contains("Device 0: Lamp, Group 3: Corridor", lines);
            Assert.Contains("Device 1: Exit, EmergencyDevice", lines);
            Assert.Contains("Device 2: Broken, Failure", lines);
        }

        [Fact]
        public void HtmlReportEncodesNames()
        {
            var path = new ReportGenerator(ReportOutputType.Html).GenerateReport(Device("Tom & <Jerry>"), this, directory);

            Assert.Contains("<p>Device 0: Tom &amp; &lt;Jerry&gt;</p>", File.ReadAllText(path));
        }

        [Fact]
        public void PdfReportRunsOverPages()
        {
            // 3 header lines, 1 output line, 16 group lines and 64 device lines make 84 lines,
            // which is more than the 55 per page, so a second page is started.
            var path = new ReportGenerator(ReportOutputType.Pdf).GenerateReport(Device(Enumerable.Repeat("Büro", 64).ToArray()), this, directory);

            Assert.True(PdfReader.Open(path, PdfDocumentOpenMode.Import).PageCount > 1);
        }

        [Fact]
        public void MakeSureAllDataIsAvailableSchedulesTheReads()
        {
            var device = Device();
            new ReportGenerator(ReportOutputType.Txt).MakeSureAllDataIsAvailable(device);
            Assert.True(device.ReadsScheduled);
        }

        [Fact]
        public void CancelStopsTheRunningGenerationOnly()
        {
            var generator = new ReportGenerator(ReportOutputType.Txt);
            // Header clears the flag first, and its first Localize call then cancels, so
            // Continue(0, 1) stops the loop and Write returns null without creating a file.
            onLocalize = generator.Cancel;
            Assert.Null(generator.GenerateReport(Device("Lamp"), this, directory));
            Assert.Empty(Directory.GetFiles(directory));

            // Header clears the flag again, so the cancel from the previous run does not carry
            // over.
            onLocalize = () => { };
            Assert.NotNull(generator.GenerateReport(Device("Lamp"), this, directory));
        }

        [Fact]
        public void EmergencyTestReportListsTestsAndAdditionalInformation()
        {
            var device = Device("Exit", "Stairs");
            device.EmergencyTests.Add(new EmergencyTestReportDataItem { TestType = EmergencyTestType.FunctionalTest });
            device.EmergencyTests.Add(new EmergencyTestReportDataItem
            {
                DeviceIndex = 1, TestType = EmergencyTestType.EnduranceTest, Result = EmergencyTestResult.BatteryOperatingLifeTooShort
            });
            var information = new ReportAdditionalInformation { Location = "Hall", Tester = "Ann", Remarks = "Yearly" };

            var path = new ReportGenerator(ReportOutputType.Txt).GenerateEmergencyTestReport(device, this, directory, information);

            Assert.Equal(Path.Combine(directory, "Gateway EmergencyTestReport.txt"), path);
            var lines = File.ReadAllLines(path);
            // Indices 3 to 5 come right after the three header lines.
            Assert.Equal(new[] { "Location: Hall", "Tester: Ann", "Remarks: Yearly" }, lines[3..6]);
            // The first test leaves everything at its default, so it uses output 0, device 0
            // ("Exit") and the default Status and Result names.
            Assert.Equal("Output 0, Device 0: Exit, FunctionTest, IdleEnded, Ended", lines[6]);
            Assert.Equal("Output 0, Device 1: Stairs, DurationTest, IdleEnded, BatteryOperatingLifeTooShort", lines[7]);
        }
    }
}
