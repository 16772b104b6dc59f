/*
 * Runs OTIDevInfo.GetDeviceInfo against a device file of Tag=Value lines and checks which fields
 * it fills. The static constructor sends the PPVkCtl import to libPPVkCtl.so in the test output
 * folder; any other library name gets IntPtr.Zero and loads as usual. The device file's path comes
 * from PPVKCTL_DEVICE, and the file is deleted in every outcome.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using RaldaVel.Class;
using Xunit;

namespace RaldaVel.Tests
{
    /// <summary>
    /// Reads the device through the PPVkCtl stand-in, whose device file PPVKCTL_DEVICE names; the
    /// variable comes from outside (dotnet test -e), since the native side reads the process's own.
    /// </summary>
    public class OTIDevInfoTests
    {
        static OTIDevInfoTests()
        {
            NativeLibrary.SetDllImportResolver(typeof(OTIDevInfo).Assembly, (name, assembly, paths) =>
                name == @"Module\PPVkCtl.dll" ? NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, "libPPVkCtl.so")) : IntPtr.Zero);
        }

        [Fact]
        public void GetDeviceInfoReadsEachTagTheDeviceHolds()
        {
            string device = Environment.GetEnvironmentVariable("PPVKCTL_DEVICE");
            Assert.False(string.IsNullOrEmpty(device), "run the tests with -e PPVKCTL_DEVICE=<file>");
            File.WriteAllLines(device, new[]
            {
                "TargetID=T1", "USBVid=0B05", "USBVid_String=Vendor", "USBPid=1A2C", "USBPid_String=Dongle",
                "USBSN=SN42", "ScsiVid_String=SV", "ScsiPid_String=SP", "Drive=E:", "TSBNumber=語音", "orgString=O=1",
            });
            try
            {
                OTIDevInfo info = new OTIDevInfo();
                // ChipID has no line in the file, so the value set here must survive the read.
                info.m_ChipID = "kept";

                Assert.Equal(1, info.GetDeviceInfo());
                // orgString's value holds '=', and the expected text keeps everything after the
                // first one.
                Assert.Equal(new[] { "T1", "0B05", "Vendor", "1A2C", "Dongle", "SN42", "SV", "SP", "E:", "kept", "語音", "O=1" },
                    new[] { info.m_TargetID, info.m_USBVid, info.m_USBVid_String, info.m_USBPid, info.m_USBPid_String, info.m_USBSN,
                        info.m_ScsiVid_String, info.m_ScsiPid_String, info.m_Drive, info.m_ChipID, info.m_TSBNumber, info.m_orgString });
                Assert.Equal("SN42", info.GetStringByTagName("USBSN"));

                // With no device the call returns 0, the fields keep the last read, and tag
                // lookups give empty text.
                File.Delete(device);
                Assert.Equal(0, info.GetDeviceInfo());
                Assert.Equal("0B05", info.m_USBVid);
                Assert.Equal("", info.GetStringByTagName("USBSN"));
            }
            finally
            {
                File.Delete(device);
            }
        }
    }
}
