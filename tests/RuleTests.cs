/*
 * Checks two rules without any window. Missing XML values give defaults, a bad value throws, and
 * parsing ignores the thread's culture. Serial text built from pieces reads the same as text built
 * from all the bytes at once.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using MpEventReceiver.ExternalFolder.SerialComponent;
using MpEventReceiver.Util;
using Xunit;

namespace MpEventReceiver.Tests {
    public class RuleTests {
        [Fact]
        public void XmlUtilGivesDefaultsForMissingValuesAndThrowsOnBadOnes() {
            // The spaces around 1.5 are trimmed before parsing.
            XElement parent = XElement.Parse("<s><stopBits> 1.5 </stopBits><port>x</port></s>");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so a culture-dependent parse would misread
            // "1.5". The finally puts the old culture back for the tests that follow.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try {
                Assert.Equal(1.5, XmlUtil.GetElementDouble(parent, "stopBits"));
            } finally {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(0, XmlUtil.GetElementInt(parent, "baudRate"));
            Assert.Equal(0, XmlUtil.GetElementDouble(parent, "dataBits"));
            Assert.Equal(string.Empty, XmlUtil.GetElementString(parent, "parity"));
            Assert.Throws<FormatException>(() => XmlUtil.GetElementInt(parent, "port"));
        }

        [Theory]
        [InlineData("ASCII", "AB", "C\n")]
        [InlineData("HEX", "41 42 ", "43 0A ")]
        [InlineData("DECIMAL", "65 66 ", "67 10 ")]
        public void SerialTextReadsRightWhenPiecesAreJoined(string _protocol, string _first, string _second) {
            // Only the first two bytes of "ABX" are converted. With HEX, "C\n" gives "43 0A ", and
            // joining the two results gives the same text as converting "ABC\n" at once.
            Assert.Equal(_first, SerialReceiver.ToText(Encoding.ASCII.GetBytes("ABX"), 2, _protocol));
            Assert.Equal(_second, SerialReceiver.ToText(Encoding.ASCII.GetBytes("C\n"), 2, _protocol));
        }
    }
}
