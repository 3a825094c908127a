using TelsaTec;
using Xunit;

// The forms and the environment variable VISA_RESOURCES are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class LicenceTests
    {
        [Theory]
        [InlineData("ABCDEFGHIJKLMNOPQRSTUVWXYZ0", "device")]                // 27 characters
        [InlineData("ABCD-EFGHIJKLMNOPQRSTUVWXY", "device")]                // 28 with the dash, 27 without
        [InlineData("ABCDEFGHIJKLMNOPQRSTUVWXYZ0z", "device")]              // length 'z' points past the end
        [InlineData("ABCDEFGHIJKLMNOPQRSTUVWXYZ0!", "device")]              // length below zero
        [InlineData("ABCDEFGHIJKLMNOPQRSTUVWXYZ0H", "another device")]      // first 4 characters don't match
        public void VerifyLicenseRefusesWhatItMust(string serial, string device)
        {
            Assert.Equal(-1, new Verify().VerifyLicense(serial, device));
        }
    }
}
