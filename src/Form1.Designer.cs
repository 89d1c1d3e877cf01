namespace IPSubnettingWinForms
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.Output = new System.Windows.Forms.Label();
            this.grpVlsm = new System.Windows.Forms.GroupBox();
            this.txtVlsmInput = new System.Windows.Forms.TextBox();
            this.btnCalcolaVlsm = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.grpStatico = new System.Windows.Forms.GroupBox();
            this.btnCalcolaStatico = new System.Windows.Forms.Button();
            this.txtNumSubnets = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpTipo = new System.Windows.Forms.GroupBox();
            this.rbVlsm = new System.Windows.Forms.RadioButton();
            this.rbStatico = new System.Windows.Forms.RadioButton();
            this.lblHostPerSubnet = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBroadcast = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNetwork = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMask = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblClasse = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCalcolaBase = new System.Windows.Forms.Button();
            this.txtCidr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuovoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chiudiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.incollaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tagliaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidaAllutilizzoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label10 = new System.Windows.Forms.Label();
            this.grpVlsm.SuspendLayout();
            this.grpStatico.SuspendLayout();
            this.grpTipo.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOutput
            // 
            this.txtOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtOutput.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutput.Location = new System.Drawing.Point(63, 345);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOutput.Size = new System.Drawing.Size(684, 195);
            this.txtOutput.TabIndex = 39;
            // 
            // Output
            // 
            this.Output.AutoSize = true;
            this.Output.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Output.Location = new System.Drawing.Point(56, 301);
            this.Output.Name = "Output";
            this.Output.Size = new System.Drawing.Size(81, 20);
            this.Output.TabIndex = 38;
            this.Output.Text = "Risultato";
            // 
            // grpVlsm
            // 
            this.grpVlsm.Controls.Add(this.txtVlsmInput);
            this.grpVlsm.Controls.Add(this.btnCalcolaVlsm);
            this.grpVlsm.Controls.Add(this.label9);
            this.grpVlsm.Location = new System.Drawing.Point(366, 160);
            this.grpVlsm.Name = "grpVlsm";
            this.grpVlsm.Size = new System.Drawing.Size(382, 112);
            this.grpVlsm.TabIndex = 37;
            this.grpVlsm.TabStop = false;
            this.grpVlsm.Text = "VLSM";
            // 
            // txtVlsmInput
            // 
            this.txtVlsmInput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtVlsmInput.Location = new System.Drawing.Point(160, 25);
            this.txtVlsmInput.Multiline = true;
            this.txtVlsmInput.Name = "txtVlsmInput";
            this.txtVlsmInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtVlsmInput.Size = new System.Drawing.Size(141, 79);
            this.txtVlsmInput.TabIndex = 18;
            // 
            // btnCalcolaVlsm
            // 
            this.btnCalcolaVlsm.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalcolaVlsm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcolaVlsm.Location = new System.Drawing.Point(12, 84);
            this.btnCalcolaVlsm.Name = "btnCalcolaVlsm";
            this.btnCalcolaVlsm.Size = new System.Drawing.Size(102, 20);
            this.btnCalcolaVlsm.TabIndex = 18;
            this.btnCalcolaVlsm.Text = "Calcola VLSM";
            this.btnCalcolaVlsm.UseVisualStyleBackColor = false;
            this.btnCalcolaVlsm.Click += new System.EventHandler(this.btnCalcolaVlsm_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(145, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Una rete per riga: Nome;Host";
            // 
            // grpStatico
            // 
            this.grpStatico.Controls.Add(this.btnCalcolaStatico);
            this.grpStatico.Controls.Add(this.txtNumSubnets);
            this.grpStatico.Controls.Add(this.label4);
            this.grpStatico.Location = new System.Drawing.Point(537, 64);
            this.grpStatico.Name = "grpStatico";
            this.grpStatico.Size = new System.Drawing.Size(211, 75);
            this.grpStatico.TabIndex = 36;
            this.grpStatico.TabStop = false;
            this.grpStatico.Text = "Subnetting statico";
            // 
            // btnCalcolaStatico
            // 
            this.btnCalcolaStatico.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalcolaStatico.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcolaStatico.Location = new System.Drawing.Point(10, 49);
            this.btnCalcolaStatico.Name = "btnCalcolaStatico";
            this.btnCalcolaStatico.Size = new System.Drawing.Size(102, 20);
            this.btnCalcolaStatico.TabIndex = 17;
            this.btnCalcolaStatico.Text = "Calcola sottoreti";
            this.btnCalcolaStatico.UseVisualStyleBackColor = false;
            this.btnCalcolaStatico.Click += new System.EventHandler(this.btnCalcolaStatico_Click);
            // 
            // txtNumSubnets
            // 
            this.txtNumSubnets.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtNumSubnets.Location = new System.Drawing.Point(105, 19);
            this.txtNumSubnets.Name = "txtNumSubnets";
            this.txtNumSubnets.Size = new System.Drawing.Size(60, 20);
            this.txtNumSubnets.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Numero sottoreti:";
            // 
            // grpTipo
            // 
            this.grpTipo.Controls.Add(this.rbVlsm);
            this.grpTipo.Controls.Add(this.rbStatico);
            this.grpTipo.Location = new System.Drawing.Point(366, 64);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new System.Drawing.Size(147, 75);
            this.grpTipo.TabIndex = 35;
            this.grpTipo.TabStop = false;
            this.grpTipo.Text = "Tipo di subnetting";
            // 
            // rbVlsm
            // 
            this.rbVlsm.AutoSize = true;
            this.rbVlsm.Location = new System.Drawing.Point(11, 48);
            this.rbVlsm.Name = "rbVlsm";
            this.rbVlsm.Size = new System.Drawing.Size(54, 17);
            this.rbVlsm.TabIndex = 1;
            this.rbVlsm.TabStop = true;
            this.rbVlsm.Text = "VLSM";
            this.rbVlsm.UseVisualStyleBackColor = true;
            this.rbVlsm.CheckedChanged += new System.EventHandler(this.rbVlsm_CheckedChanged);
            // 
            // rbStatico
            // 
            this.rbStatico.AutoSize = true;
            this.rbStatico.Checked = true;
            this.rbStatico.Location = new System.Drawing.Point(11, 25);
            this.rbStatico.Name = "rbStatico";
            this.rbStatico.Size = new System.Drawing.Size(53, 17);
            this.rbStatico.TabIndex = 0;
            this.rbStatico.TabStop = true;
            this.rbStatico.Text = "FLSM";
            this.rbStatico.UseVisualStyleBackColor = true;
            this.rbStatico.CheckedChanged += new System.EventHandler(this.rbStatico_CheckedChanged);
            // 
            // lblHostPerSubnet
            // 
            this.lblHostPerSubnet.AutoSize = true;
            this.lblHostPerSubnet.Location = new System.Drawing.Point(143, 231);
            this.lblHostPerSubnet.Name = "lblHostPerSubnet";
            this.lblHostPerSubnet.Size = new System.Drawing.Size(0, 13);
            this.lblHostPerSubnet.TabIndex = 34;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(52, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 13);
            this.label8.TabIndex = 33;
            this.label8.Text = "Numero host:";
            // 
            // lblBroadcast
            // 
            this.lblBroadcast.AutoSize = true;
            this.lblBroadcast.Location = new System.Drawing.Point(143, 208);
            this.lblBroadcast.Name = "lblBroadcast";
            this.lblBroadcast.Size = new System.Drawing.Size(0, 13);
            this.lblBroadcast.TabIndex = 32;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(52, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 31;
            this.label7.Text = "Broadcast:";
            // 
            // lblNetwork
            // 
            this.lblNetwork.AutoSize = true;
            this.lblNetwork.Location = new System.Drawing.Point(143, 184);
            this.lblNetwork.Name = "lblNetwork";
            this.lblNetwork.Size = new System.Drawing.Size(0, 13);
            this.lblNetwork.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(52, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Network:";
            // 
            // lblMask
            // 
            this.lblMask.AutoSize = true;
            this.lblMask.Location = new System.Drawing.Point(143, 160);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(0, 13);
            this.lblMask.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(52, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Subnet Mask:";
            // 
            // lblClasse
            // 
            this.lblClasse.AutoSize = true;
            this.lblClasse.Location = new System.Drawing.Point(143, 137);
            this.lblClasse.Name = "lblClasse";
            this.lblClasse.Size = new System.Drawing.Size(0, 13);
            this.lblClasse.TabIndex = 26;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(54, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Classe:";
            // 
            // btnCalcolaBase
            // 
            this.btnCalcolaBase.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCalcolaBase.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCalcolaBase.Location = new System.Drawing.Point(57, 100);
            this.btnCalcolaBase.Name = "btnCalcolaBase";
            this.btnCalcolaBase.Size = new System.Drawing.Size(102, 20);
            this.btnCalcolaBase.TabIndex = 24;
            this.btnCalcolaBase.Text = "Calcola Base";
            this.btnCalcolaBase.UseVisualStyleBackColor = false;
            this.btnCalcolaBase.Click += new System.EventHandler(this.btnCalcolaBase_Click);
            // 
            // txtCidr
            // 
            this.txtCidr.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtCidr.Location = new System.Drawing.Point(277, 62);
            this.txtCidr.Name = "txtCidr";
            this.txtCidr.Size = new System.Drawing.Size(40, 20);
            this.txtCidr.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(211, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "CIDR (/xx):";
            // 
            // txtIp
            // 
            this.txtIp.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtIp.Location = new System.Drawing.Point(85, 61);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(120, 20);
            this.txtIp.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(54, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "IP:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.modificaToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 41;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoToolStripMenuItem,
            this.chiudiToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // nuovoToolStripMenuItem
            // 
            this.nuovoToolStripMenuItem.Name = "nuovoToolStripMenuItem";
            this.nuovoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.nuovoToolStripMenuItem.Text = "Nuovo         F5";
            this.nuovoToolStripMenuItem.Click += new System.EventHandler(this.nuovoToolStripMenuItem_Click);
            // 
            // chiudiToolStripMenuItem
            // 
            this.chiudiToolStripMenuItem.Name = "chiudiToolStripMenuItem";
            this.chiudiToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.chiudiToolStripMenuItem.Text = "Chiudi         Alt+F4";
            this.chiudiToolStripMenuItem.Click += new System.EventHandler(this.chiudiToolStripMenuItem_Click);
            // 
            // modificaToolStripMenuItem
            // 
            this.modificaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiaToolStripMenuItem,
            this.incollaToolStripMenuItem,
            this.tagliaToolStripMenuItem});
            this.modificaToolStripMenuItem.Name = "modificaToolStripMenuItem";
            this.modificaToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.modificaToolStripMenuItem.Text = "Modifica";
            // 
            // copiaToolStripMenuItem
            // 
            this.copiaToolStripMenuItem.Name = "copiaToolStripMenuItem";
            this.copiaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.copiaToolStripMenuItem.Text = "Copia          Ctrl+c";
            this.copiaToolStripMenuItem.Click += new System.EventHandler(this.copiaToolStripMenuItem_Click);
            // 
            // incollaToolStripMenuItem
            // 
            this.incollaToolStripMenuItem.Name = "incollaToolStripMenuItem";
            this.incollaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.incollaToolStripMenuItem.Text = "Incolla        Ctrl+v";
            this.incollaToolStripMenuItem.Click += new System.EventHandler(this.incollaToolStripMenuItem_Click);
            // 
            // tagliaToolStripMenuItem
            // 
            this.tagliaToolStripMenuItem.Name = "tagliaToolStripMenuItem";
            this.tagliaToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.tagliaToolStripMenuItem.Text = "Taglia          Ctrl+z";
            this.tagliaToolStripMenuItem.Click += new System.EventHandler(this.tagliaToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.guidaAllutilizzoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // guidaAllutilizzoToolStripMenuItem
            // 
            this.guidaAllutilizzoToolStripMenuItem.Name = "guidaAllutilizzoToolStripMenuItem";
            this.guidaAllutilizzoToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.guidaAllutilizzoToolStripMenuItem.Text = "Guida all'utilizzo    F1";
            this.guidaAllutilizzoToolStripMenuItem.Click += new System.EventHandler(this.guidaAllutilizzoToolStripMenuItem_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(52, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(211, 16);
            this.label10.TabIndex = 42;
            this.label10.Text = "Inserisci un indirizzo IP valido";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(800, 558);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtOutput);
            this.Controls.Add(this.Output);
            this.Controls.Add(this.grpVlsm);
            this.Controls.Add(this.grpStatico);
            this.Controls.Add(this.grpTipo);
            this.Controls.Add(this.lblHostPerSubnet);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblBroadcast);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblNetwork);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblMask);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblClasse);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnCalcolaBase);
            this.Controls.Add(this.txtCidr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtIp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Reti IP - Prof. Luca Bianchi";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.grpVlsm.ResumeLayout(false);
            this.grpVlsm.PerformLayout();
            this.grpStatico.ResumeLayout(false);
            this.grpStatico.PerformLayout();
            this.grpTipo.ResumeLayout(false);
            this.grpTipo.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Label Output;
        private System.Windows.Forms.GroupBox grpVlsm;
        private System.Windows.Forms.TextBox txtVlsmInput;
        private System.Windows.Forms.Button btnCalcolaVlsm;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpStatico;
        private System.Windows.Forms.Button btnCalcolaStatico;
        private System.Windows.Forms.TextBox txtNumSubnets;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpTipo;
        private System.Windows.Forms.RadioButton rbVlsm;
        private System.Windows.Forms.RadioButton rbStatico;
        private System.Windows.Forms.Label lblHostPerSubnet;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblBroadcast;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblNetwork;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblMask;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblClasse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCalcolaBase;
        private System.Windows.Forms.TextBox txtCidr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiudiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modificaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem incollaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guidaAllutilizzoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tagliaToolStripMenuItem;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem nuovoToolStripMenuItem;
    }
}
