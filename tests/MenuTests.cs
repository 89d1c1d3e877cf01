/*
 * Exercises the menu items and function keys of the shown form through FormDriver: reset, close,
 * clipboard editing and the guide. Each test builds its own form, and the keyed cases pass null to
 * use the menu item instead of the key.
 */
using System.Windows.Forms;
using Xunit;

namespace IPSubnettingWinForms.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Both subnetting modes are filled in first, so the reset has something to clear in every
        /// field, label and radio choice.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(Keys.F5)]
        public void NuovoAndF5ClearEverythingAndTheBase(Keys? key)
        {
            using (var app = new FormDriver())
            {
                app.Base("192.168.1.0", "24");
                app.Find<RadioButton>("rbVlsm").Checked = true;
                app["txtNumSubnets"] = "4";
                app["txtVlsmInput"] = "LAN;10";

                if (key.HasValue)
                    app.Key(key.Value);
                else
                    app.Menu("nuovoToolStripMenuItem");

                foreach (var name in new[] { "txtIp", "txtCidr", "txtNumSubnets", "txtVlsmInput", "txtOutput",
                    "lblClasse", "lblMask", "lblNetwork", "lblBroadcast", "lblHostPerSubnet" })
                    Assert.Equal("", app[name]);
                Assert.True(app.Find<RadioButton>("rbStatico").Checked);
                Assert.False(app.Find<GroupBox>("grpVlsm").Enabled);
                // A warning from the static split proves that the stored base was cleared too, not
                // only the visible text.
                Assert.Equal("Attenzione", app.MessageCaption(() => app.Static("2")));
            }
        }

        [Fact]
        public void ChiudiClosesTheWindow()
        {
            using (var app = new FormDriver())
            {
                app.Menu("chiudiToolStripMenuItem");

                // The menu item must dispose the form, not just hide it.
                Assert.True(app.Form.IsDisposed);
            }
        }

        /// <summary>
        /// Focus is set through ActiveControl because each command acts on the active text box. The
        /// paste step relies on the clipboard still holding the text from the copy.
        /// </summary>
        [Fact]
        public void CopiaIncollaAndTagliaActOnTheFocusedTextBox()
        {
            using (var app = new FormDriver())
            {
                var ip = app.Find<TextBox>("txtIp");
                var cidr = app.Find<TextBox>("txtCidr");
                ip.Text = "10.0.0.1";
                app.Form.ActiveControl = ip;
                ip.SelectAll();
                app.Menu("copiaToolStripMenuItem");
                Assert.Equal("10.0.0.1", Clipboard.GetText());

                app.Form.ActiveControl = cidr;
                app.Menu("incollaToolStripMenuItem");
                Assert.Equal("10.0.0.1", cidr.Text);

                cidr.Text = "24";
                cidr.SelectAll();
                // Cut must both empty the selection and replace the clipboard text, which still
                // holds the earlier copy.
                app.Menu("tagliaToolStripMenuItem");
                Assert.Equal("", cidr.Text);
                Assert.Equal("24", Clipboard.GetText());
            }
        }

        [Theory]
        [InlineData(null)]
        [InlineData(Keys.F1)]
        public void GuidaAndF1ShowTheGuide(Keys? key)
        {
            using (var app = new FormDriver())
            {
                // The guide is a modal message box, so it is triggered inside MessageCaption,
                // whose timer reads the caption and closes the box so that the call can return.
                string caption = app.MessageCaption(() =>
                {
                    if (key.HasValue)
                        app.Key(key.Value);
                    else
                        app.Menu("guidaAllutilizzoToolStripMenuItem");
                });

                Assert.Equal("Guida all'utilizzo", caption);
            }
        }
    }
}
