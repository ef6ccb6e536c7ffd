/*
 * xUnit tests check that Device and DeviceType keep their constructor arguments and defaults, and
 * that DeviceType survives an XmlSerializer round trip through a string.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace DeviceDb {
    public class DeviceTests {
        [Fact]
        public void DeviceKeepsTypeAndName() {
            DeviceType t = new DeviceType();
            Device d = new Device(t, "cap");
            Assert.Same(t, d.type);
            Assert.Equal("cap", d.name);
            // The one-argument constructor is expected to leave the name empty, not null.
            Assert.Equal("", new Device(t).name);
        }

        [Fact]
        public void ConstructorsKeepValuesAndSetPrecision3() {
            DeviceType a = new DeviceType(DeviceType.LeDevice, "01:02");
            DeviceType m = new DeviceType(DeviceType.UsbAdc, 7);
            // The tuple also fixes the constants: LeDevice is 255 and UsbAdc is 254.
            Assert.Equal((255, "01:02", 254, 7), (a.devType, a.mac, m.devType, m.metric));
            Assert.All(new[] { a, m, new DeviceType() }, t => Assert.Equal(3, t.precision));
        }

        [Fact]
        public void XmlRoundTripKeepsType() {
            // Precision 5 replaces the default 3, so the round trip must carry it through.
            DeviceType t = new DeviceType(DeviceType.BCI, "01:02") { metric = 4, precision = 5 };
            XmlSerializer x = new XmlSerializer(typeof(DeviceType));
            StringWriter w = new StringWriter();
            x.Serialize(w, t);
            DeviceType r = (DeviceType)x.Deserialize(new StringReader(w.ToString()));
            Assert.Equal((9, 4, "01:02", 5), (r.devType, r.metric, r.mac, r.precision));
        }
    }
}
