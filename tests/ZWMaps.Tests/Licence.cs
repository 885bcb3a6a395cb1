using System;
using ZW_Maps;

namespace ZWMaps.Tests
{
    /// <summary>
    /// A licence the tests hand in themselves, active until the given moment.
    /// </summary>
    public class TestLicence : License.ILicense
    {
        readonly DateTime until;
        public TestLicence(DateTime until) { this.until = until; }
        public override bool IsActive() => DateTime.Now <= until;

        public static void Set() => PlugInApplication.SetLicense(new TestLicence(DateTime.MaxValue));
    }
}
