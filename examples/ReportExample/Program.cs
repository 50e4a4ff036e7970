/*
 * Fills an in-memory stub gateway with one output, named groups and devices, a group assignment,
 * an emergency device, a failed device and two emergency tests. It then writes both reports once
 * for each ReportOutputType into the directory given as the first argument and prints each
 * returned path. Program is also the localizer, and it returns every key unchanged, so the reports
 * show the raw keys.
 */
using System;
using DRAVEVIO.DALI.Interfaces;
using DRAVEVIO.DALI.Model;
using DRAVEVIO.DALI.Reports;
using DRAVEVIO.DALI.Stubs;

namespace DRAVEVIO.DALI.Examples
{
    internal class Program : ILocalizedStringProvider
    {
        public string Localize(string input) => input;

        /// <summary>
        /// A directory is required as the first argument; started without one, args[0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static void Main(string[] args)
        {
            var device = new StubDaliDevice { DeviceName = "Gateway Büro", IndividualAddress = "1.1.10" };
            device.OutputList.Add(new DaliOutput { Name = "Floor 1" });
            device.Names[(0, 0, GroupOrDevice.Group)] = "Corridor";
            device.Names[(0, 1, GroupOrDevice.Group)] = "Offices";
            device.Names[(0, 0, GroupOrDevice.Device)] = "Lamp";
            device.Names[(0, 1, GroupOrDevice.Device)] = "Exit Sign";
            device.Names[(0, 2, GroupOrDevice.Device)] = "Desk Lamp";
            // The group's Index is left at 0, so the device line reads "Device 0: Lamp, Group 0:
            // Corridor".
            device.GroupAssignments[(0, 0)] = new DaliGroup { Name = "Corridor" };
            device.EmergencyDevices.Add((0, 1));
            device.Failures.Add((0, 2));
            // Both tests have Output 0 and DeviceIndex 1, so both report lines name "Exit Sign",
            // and the unset Status and Result print their default enum names.
            device.EmergencyTests.Add(new EmergencyTestReportDataItem { DeviceIndex = 1, TestType = EmergencyTestType.FunctionalTest });
            device.EmergencyTests.Add(new EmergencyTestReportDataItem
            {
                DeviceIndex = 1, TestType = EmergencyTestType.EnduranceTest, Result = EmergencyTestResult.BatteryOperatingLifeTooShort
            });
            var information = new ReportAdditionalInformation { Location = "Hall", Tester = "J. Smith", Remarks = "Yearly" };
            foreach (var type in Enum.GetValues<ReportOutputType>())
            {
                var generator = new ReportGenerator(type);
                generator.MakeSureAllDataIsAvailable(device);
                Console.WriteLine(generator.GenerateReport(device, new Program(), args[0]));
                Console.WriteLine(generator.GenerateEmergencyTestReport(device, new Program(), args[0], information));
            }
        }
    }
}
