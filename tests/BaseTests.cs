/*
 * Checks the base calculation through a shown form. Each test types an address and a prefix,
 * clicks the base button through FormDriver, then reads the result labels and the output box.
 * Failures are read as message box captions, and a later static split shows whether a base was
 * stored.
 */
using Xunit;

namespace IPSubnettingWinForms.Tests
{
    public class BaseTests
    {
        [Fact]
        public void CalcolaBaseFillsTheFieldsAndTheResult()
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.77", "24");

                Assert.Equal("C", app["lblClasse"]);
                Assert.Equal("255.255.255.0", app["lblMask"]);
                Assert.Equal("192.168.1.0", app["lblNetwork"]);
                Assert.Equal("192.168.1.255", app["lblBroadcast"]);
                Assert.Equal("254", app["lblHostPerSubnet"]);
                Assert.Contains("IP inserito:        192.168.1.77 /24", app.Output);
                Assert.Contains("Network address:    192.168.1.0", app.Output);
                Assert.Contains("Broadcast address:  192.168.1.255", app.Output);
                Assert.Contains("Host per subnet:    254", app.Output);
            }
        }

        /// <summary>
        /// The first two cases fail on the address (three octets; an octet above 255) and the last
        /// two fail on the prefix (above 32; not a number), and each kind reports its own caption.
        /// </summary>
        [Theory]
        [InlineData("192.168.1", "24", "ERRORE IP non valido")]
        [InlineData("192.168.1.256", "24", "ERRORE IP non valido")]
        [InlineData("192.168.1.0", "33", "Errore")]
        [InlineData("192.168.1.0", "x", "Errore")]
        public void InvalidInputIsReportedAndLeavesTheBaseUncalculated(string ip, string cidr, string caption)
        {
            using (var app = new FormDriver())
            {
                Assert.Equal(caption, app.MessageCaption(() => app.Base(ip, cidr)));
                Assert.Equal("", app["lblNetwork"]);
                // A warning from the static split shows that no base was kept after the failed
                // input.
                Assert.Equal("Attenzione", app.MessageCaption(() => app.Static("2")));
            }
        }

        /// <summary>
        /// Usable hosts are two to the power of the host bits, minus two: /30 gives 4 - 2 = 2 and
        /// /0 gives 4294967296 - 2. A /31 prefix is reported as text instead of a number.
        /// </summary>
        [Theory]
        [InlineData("30", "2")]
        [InlineData("31", "0 (prefisso /31 o /32)")]
        [InlineData("0", "4294967294")]
        public void HostCountFollowsThePrefix(string cidr, string hosts)
        {
            using (var app = new FormDriver())
            {
                app.Base("10.1.2.3", cidr);

                Assert.Equal(hosts, app["lblHostPerSubnet"]);
                Assert.Contains("Host per subnet:    " + hosts, app.Output);
            }
        }

        /// <summary>
        /// Each address sits on a class edge: 127, 191, 223 and 239 are the last first octets of
        /// classes A to D, and 240 is the first of class E.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", "A")]
        [InlineData("191.255.0.1", "B")]
        [InlineData("223.1.1.1", "C")]
        [InlineData("239.0.0.1", "D")]
        [InlineData("240.0.0.1", "E")]
        public void ClassComesFromTheFirstOctet(string ip, string ipClass)
        {
            using (var app = new FormDriver())
            {
                app.Base(ip, "8");

                Assert.Equal(ipClass, app["lblClasse"]);
            }
        }
    }
}
