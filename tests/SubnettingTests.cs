/*
 * Verifies the two ways of splitting a stored base network: static splitting into equal subnets,
 * and VLSM allocation from lines of the form name;hosts. Each test first computes a base with
 * FormDriver.Base, then runs a split and matches runs of consecutive output lines built by Block.
 * Error paths are read either as message box captions or as error lines in the output.
 */
using System.Windows.Forms;
using Xunit;

namespace IPSubnettingWinForms.Tests
{
    public class SubnettingTests
    {
        /// <summary>
        /// Choosing a mode enables its own group box and disables the other one, in both
        /// directions.
        /// </summary>
        [Fact]
        public void RadioButtonsEnableOnlyTheirOwnGroup()
        {
            using (var app = new FormDriver())
            {
                Assert.True(app.Find<GroupBox>("grpStatico").Enabled);
                Assert.False(app.Find<GroupBox>("grpVlsm").Enabled);

                app.Find<RadioButton>("rbVlsm").Checked = true;
                Assert.False(app.Find<GroupBox>("grpStatico").Enabled);
                Assert.True(app.Find<GroupBox>("grpVlsm").Enabled);

                app.Find<RadioButton>("rbStatico").Checked = true;
                Assert.True(app.Find<GroupBox>("grpStatico").Enabled);
                Assert.False(app.Find<GroupBox>("grpVlsm").Enabled);
            }
        }

        /// <summary>
        /// Three subnets round up to four, which takes 2 extra bits, so /24 becomes /26. Each block
        /// then holds 64 addresses with 62 hosts: subnet 2 spans .64 to .127, and subnet 4 ends at
        /// .255.
        /// </summary>
        [Fact]
        public void StaticSplitsTheLastBaseIntoAPowerOfTwoSubnets()
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.77", "24");
                app.Static("3");

                Assert.Contains("Nuovo prefisso: /26", app.Output);
                Assert.Contains("Subnet mask:   255.255.255.192", app.Output);
                Assert.Contains("Host per subnet: 62", app.Output);
                Assert.Contains(Block("--- Subnet 2 ---", "Network:   192.168.1.64", "Broadcast: 192.168.1.127",
                    "Host min:  192.168.1.65", "Host max:  192.168.1.126"), app.Output);
                Assert.Contains(Block("--- Subnet 4 ---", "Network:   192.168.1.192", "Broadcast: 192.168.1.255"), app.Output);
                Assert.DoesNotContain("--- Subnet 5 ---", app.Output);
            }
        }

        /// <summary>
        /// Four subnets from a /30 need 2 bits, giving /32. Every block is then a single address,
        /// so network and broadcast coincide and no host range is printed.
        /// </summary>
        [Fact]
        public void StaticSubnetsOfSlash31AndSlash32HaveNoHostRange()
        {
            using (var app = new FormDriver())
            {
                app.Base("10.0.0.0", "30");
                app.Static("4");

                Assert.Contains("Host per subnet: 0 (prefisso /31 o /32)", app.Output);
                Assert.Contains(Block("--- Subnet 4 ---", "Network:   10.0.0.3", "Broadcast: 10.0.0.3"), app.Output);
                Assert.DoesNotContain("Host min", app.Output);
            }
        }

        /// <summary>
        /// Eight subnets need 3 bits, and 30 + 3 = 33 exceeds 32, so only the message is printed
        /// and no subnet block appears.
        /// </summary>
        [Fact]
        public void StaticReportsMoreSubnetsThanTheBaseHolds()
        {
            using (var app = new FormDriver())
            {
                app.Base("10.0.0.0", "30");
                app.Static("8");

                Assert.Contains("Impossibile creare così tante sottoreti con questo prefisso di partenza.", app.Output);
                Assert.DoesNotContain("--- Subnet", app.Output);
            }
        }

        /// <summary>
        /// With /0 and a single subnet, the one block spans all 2^32 addresses, so the broadcast
        /// must reach 255.255.255.255.
        /// </summary>
        [Fact]
        public void StaticSlash0BlockCoversTheWholeSpace()
        {
            using (var app = new FormDriver())
            {
                app.Base("0.0.0.0", "0");
                app.Static("1");

                Assert.Contains(Block("--- Subnet 1 ---", "Network:   0.0.0.0", "Broadcast: 255.255.255.255",
                    "Host min:  0.0.0.1", "Host max:  255.255.255.254"), app.Output);
            }
        }

        /// <summary>
        /// A count of zero and a non-numeric count are both rejected with an error box.
        /// </summary>
        [Theory]
        [InlineData("0")]
        [InlineData("due")]
        public void InvalidSubnetCountIsReported(string count)
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.0", "24");

                Assert.Equal("Errore", app.MessageCaption(() => app.Static(count)));
            }
        }

        /// <summary>
        /// Requests are sorted by size before placement. 50 hosts need a /26 (64 addresses) at .0,
        /// 20 hosts need a /27 at .64, and 10 hosts need a /28 at .96. The gateway is the address
        /// just before the broadcast, and the last host is the one before the gateway.
        /// </summary>
        [Fact]
        public void VlsmPlacesTheLargestRequestFirst()
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.0", "24");
                app.Vlsm("Server;10\r\nLAN_Ufficio;50\r\nLAN_Magazzino;20");

                Assert.Contains(Block("Rete: LAN_Ufficio", "Host richiesti: 50", "Prefisso:      /26",
                    "Subnet mask:   255.255.255.192", "Network:       192.168.1.0", "Broadcast:     192.168.1.63",
                    "Host min:      192.168.1.1", "Gateway:       192.168.1.62", "Ultimo host:   192.168.1.61",
                    "Host possibili:62"), app.Output);
                Assert.Contains(Block("Rete: LAN_Magazzino", "Host richiesti: 20", "Prefisso:      /27",
                    "Subnet mask:   255.255.255.224", "Network:       192.168.1.64", "Broadcast:     192.168.1.95"), app.Output);
                Assert.Contains(Block("Rete: Server", "Host richiesti: 10", "Prefisso:      /28",
                    "Subnet mask:   255.255.255.240", "Network:       192.168.1.96", "Broadcast:     192.168.1.111"), app.Output);
                Assert.True(app.Output.IndexOf("Rete: LAN_Magazzino") < app.Output.IndexOf("Rete: Server"));
            }
        }

        /// <summary>
        /// Only ';30' and ' ;5' are accepted. The lines with no semicolon, zero hosts, three fields
        /// or non-numeric hosts are skipped, as is the blank line. The blank names become Rete_1
        /// and Rete_2. 30 hosts take a /27 at .0, so the 5-host /29 starts at .32.
        /// </summary>
        [Fact]
        public void VlsmSkipsBadLinesAndNamesUnnamedRequests()
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.0", "24");
                app.Vlsm("senza punto e virgola\n;30\nZero;0\nA;b;3\nTesto;molti\n\n ;5");

                Assert.Contains(Block("Rete: Rete_1", "Host richiesti: 30", "Prefisso:      /27"), app.Output);
                Assert.Contains(Block("Rete: Rete_2", "Host richiesti: 5", "Prefisso:      /29",
                    "Subnet mask:   255.255.255.248", "Network:       192.168.1.32"), app.Output);
                Assert.DoesNotContain("Zero", app.Output);
                Assert.DoesNotContain("Testo", app.Output);
                Assert.DoesNotContain("Rete: A", app.Output);
            }
        }

        /// <summary>
        /// A /28 holds 16 addresses, so a request for 100 hosts, which needs a /25, is rejected
        /// while the rest are still placed. The one-host request still gets a /30, in the block
        /// after the 2-host one.
        /// </summary>
        [Fact]
        public void VlsmReportsATooLargeRequestAndPlacesTheRest()
        {
            using (var app = new FormDriver())
            {
                app.Base("10.0.0.0", "28");
                app.Vlsm("Grande;100\nPiccola;2\nP2P;1");

                Assert.Contains("[ERRORE] Grande: richiede /25, ma la rete base è /28.", app.Output);
                Assert.Contains(Block("Rete: Piccola", "Host richiesti: 2", "Prefisso:      /30",
                    "Subnet mask:   255.255.255.252", "Network:       10.0.0.0", "Broadcast:     10.0.0.3"), app.Output);
                Assert.Contains(Block("Rete: P2P", "Host richiesti: 1", "Prefisso:      /30",
                    "Subnet mask:   255.255.255.252", "Network:       10.0.0.4"), app.Output);
            }
        }

        [Theory]
        [InlineData("192.168.1.0")]
        [InlineData("255.255.255.0")]
        public void VlsmStopsWhenNoSpaceIsLeft(string baseIp)
        {
            using (var app = new FormDriver())
            {
                app.Base(baseIp, "24");
                app.Vlsm("Uno;100\nDue;100\nTre;10\nQuattro;10");

                Assert.Contains("Rete: Due", app.Output);
                Assert.Contains("[ERRORE] Non c'è spazio sufficiente per Tre nella rete base.", app.Output);
                Assert.DoesNotContain("Quattro", app.Output);
            }
        }

        /// <summary>
        /// When no line survives parsing, an error box is shown instead of any output.
        /// </summary>
        [Fact]
        public void VlsmWithoutAValidLineIsReported()
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.0", "24");

                Assert.Equal("Errore", app.MessageCaption(() => app.Vlsm("Nome senza host\nRete;0")));
            }
        }

        /// <summary>
        /// Without a computed base, both splits show a warning and write nothing to the output.
        /// </summary>
        [Fact]
        public void StaticAndVlsmNeedTheBaseFirst()
        {
            using (var app = new FormDriver())
            {
                Assert.Equal("Attenzione", app.MessageCaption(() => app.Static("2")));
                Assert.Equal("Attenzione", app.MessageCaption(() => app.Vlsm("LAN;10")));
                Assert.Equal("", app.Output);
            }
        }

        /// <summary>
        /// Joins the lines with Environment.NewLine, so Contains matches only when the lines appear
        /// consecutively in the output.
        /// </summary>
        static string Block(params string[] lines)
        {
            return string.Join(System.Environment.NewLine, lines);
        }
    }
}
