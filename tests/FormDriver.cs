using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono aborts the run when two tests build forms on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IPSubnettingWinForms.Tests
{
    // Drives a real, shown Form1 as the user does: through its controls, menus and keys.
    sealed class FormDriver : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public FormDriver()
        {
            Form.Show();
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string this[string name]
        {
            get { return Find<Control>(name).Text; }
            set { Find<Control>(name).Text = value; }
        }

        public string Output => this["txtOutput"];

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        public void Menu(string item)
        {
            Form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Name == item).PerformClick();
        }

        public void Key(Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Form, new object[] { new KeyEventArgs(key) });
        }

        public void Base(string ip, string cidr)
        {
            this["txtIp"] = ip;
            this["txtCidr"] = cidr;
            Click("btnCalcolaBase");
        }

        public void Static(string count)
        {
            this["txtNumSubnets"] = count;
            Click("btnCalcolaStatico");
        }

        public void Vlsm(string lines)
        {
            Find<RadioButton>("rbVlsm").Checked = true;
            this["txtVlsmInput"] = lines;
            Click("btnCalcolaVlsm");
        }

        // Runs the action and returns the caption of the message box it shows, closing it, or
        // null when it shows none.
        public string MessageCaption(Action action)
        {
            string caption = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return caption;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
