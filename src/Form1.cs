/*
 * Takes an IPv4 address and prefix, works out its class, mask, network, broadcast and host count,
 * and then splits that network either into equal power-of-two subnets or into variable-size blocks
 * sized from per-line host requests. Addresses are kept as 32-bit unsigned integers with the first
 * octet in the high byte, and are turned back into dotted text only for display. A successful base
 * calculation stores the network and prefix in fields and sets a flag. Both subnetting buttons
 * refuse to run until that flag is set, and they read the stored values instead of the text boxes.
 * Results go to the read-only output box, F5 or the menu resets everything, and F1 shows a help
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IPSubnettingWinForms
{
    public partial class Form1 : Form
    {
        // Dati base calcolati
        private uint _networkAddress;
        /// <summary>
        /// Prefix from the last successful base calculation, always between 0 and 32 once set
        /// there.
        /// </summary>
        private int _cidr;
        /// <summary>
        /// Set only after both IP and CIDR pass validation, and cleared by svuota. It gates the
        /// static and VLSM buttons.
        /// </summary>
        private bool _baseCalcolata = false;

        public Form1()
        {
            InitializeComponent();
            // Imposta default
            rbStatico.Checked = true;
            // The designer already checks rbStatico, so assigning true again raises no
            // CheckedChanged event; this explicit call syncs the group boxes at startup.
            AggiornaVisibilitaGruppi();
        }
        #region Parsing / conversioni

        private bool TryParseIp(string ipString, out uint ip)
        {
            ip = 0;
            string[] parts = ipString.Split('.');
            if (parts.Length != 4) return false;

            uint value = 0;
            for (int i = 0; i < 4; i++)
            {
                if (!byte.TryParse(parts[i], out byte oct))
                    return false;
                // Each earlier octet moves up one byte and the new octet fills the low byte, so
                // the first octet ends in the highest byte.
                value = (value << 8) | oct;
            }

            ip = value;
            return true;
        }

        private string UInt32ToIp(uint ip)
        {
            return string.Join(".",
                ((ip >> 24) & 0xFF),
                ((ip >> 16) & 0xFF),
                ((ip >> 8) & 0xFF),
                (ip & 0xFF));
        }

        private uint MaskFromPrefix(int prefix)
        {
            // C# masks a uint shift count to its low five bits, so shifting by 32 would shift by 0
            // and return all ones; prefix 0 is therefore handled separately.
            if (prefix == 0) return 0;
            // Example: prefix 26 shifts by 6, leaving 26 leading one-bits, which is
            // 255.255.255.192.
            return uint.MaxValue << (32 - prefix);
        }

        private char GetIpClass(uint ip)
        {
            // The class comes only from the first octet's range: 0–127 A, 128–191 B, 192–223 C,
            // 224–239 D, the rest E.
            uint firstOctet = (ip >> 24) & 0xFF;
            if (firstOctet <= 127) return 'A';
            if (firstOctet <= 191) return 'B';
            if (firstOctet <= 223) return 'C';
            if (firstOctet <= 239) return 'D';
            return 'E';
        }

        // Prefisso minimo per avere almeno hostRequired host (net + broadcast esclusi)
        private int MinPrefixForHosts(int hostRequired)
        {
            // The block size doubles until it holds the hosts plus two. Example: 50 hosts need 52,
            // the block grows 1, 2, 4, … 64 in six steps, and the result is /26.
            int needed = hostRequired + 2; // rete + broadcast
            int bits = 0;
            int blockSize = 1;
            while (blockSize < needed && bits <= 32)
            {
                blockSize <<= 1;
                bits++;
            }
            return 32 - bits; // es: bits=5 -> 32-5=27 -> /27
        }

        #endregion

        #region Click events

        private void btnCalcolaBase_Click(object sender, EventArgs e)
        {
            // Clearing first means a rejected input leaves the output box empty rather than
            // showing stale results.
            txtOutput.Clear();

            // Legge IP
            if (!TryParseIp(txtIp.Text.Trim(), out uint ip32))
            {
                MessageBox.Show("IP non valido. Inserisci un indirizzo IPv4 nel formato con i punti, ad esempio:192.168.1.0", "ERRORE IP non valido",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Legge CIDR
            if (!int.TryParse(txtCidr.Text.Trim(), out int cidr) || cidr < 0 || cidr > 32)
            {
                MessageBox.Show("CIDR non valido (0-32).", "Errore",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both fields and the flag are written only after IP and CIDR have both validated, so
            // a failed attempt keeps the previous base values.
            _cidr = cidr;
            uint mask = MaskFromPrefix(cidr);
            char ipClass = GetIpClass(ip32);
            uint network = ip32 & mask;
            uint broadcast = network | (~mask);

            _networkAddress = network;
            _baseCalcolata = true;

            // Aggiorno campi a sinistra
            lblClasse.Text = ipClass.ToString();
            lblMask.Text = UInt32ToIp(mask);
            lblNetwork.Text = UInt32ToIp(network);
            lblBroadcast.Text = UInt32ToIp(broadcast);

            // Prefixes /31 and /32 are reported as zero usable hosts. Otherwise network and
            // broadcast are subtracted, for example /24 gives 256 − 2 = 254.
            if (cidr <= 30)
            {
                double hostNum = Math.Pow(2, (32 - cidr)) - 2;
                lblHostPerSubnet.Text = hostNum.ToString();
            }
            else
            {
                lblHostPerSubnet.Text = "0 (prefisso /31 o /32)";
            }

            // Mostro dettaglio di base nel risultato
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("=== Informazioni base ===");
            // This echoes the trimmed text as typed, not the masked network address.
            sb.AppendLine($"IP inserito:        {txtIp.Text.Trim()} /{cidr}");
            sb.AppendLine($"Classe:             {ipClass}");
            sb.AppendLine($"Subnet mask:        {UInt32ToIp(mask)}");
            sb.AppendLine($"Network address:    {UInt32ToIp(network)}");
            sb.AppendLine($"Broadcast address:  {UInt32ToIp(broadcast)}");
            if (cidr <= 30)
                sb.AppendLine($"Host per subnet:    {Math.Pow(2, (32 - cidr)) - 2}");
            else
                sb.AppendLine("Host per subnet:    0 (prefisso /31 o /32)");

            txtOutput.Text = sb.ToString();
        }

        private void rbStatico_CheckedChanged(object sender, EventArgs e)
        {
            AggiornaVisibilitaGruppi();
        }

        private void rbVlsm_CheckedChanged(object sender, EventArgs e)
        {
            AggiornaVisibilitaGruppi();
        }

        private void btnCalcolaStatico_Click(object sender, EventArgs e)
        {
            if (!_baseCalcolata)
            {
                MessageBox.Show("Prima calcola i dati base (IP + CIDR).", "Attenzione",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Zero, negative and non-numeric counts are rejected before any calculation.
            if (!int.TryParse(txtNumSubnets.Text.Trim(), out int numSubnets) || numSubnets <= 0)
            {
                MessageBox.Show("Numero sottoreti non valido.", "Errore",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The stored base values are used, so edits to the IP or CIDR boxes have no effect
            // until Calcola Base is pressed again.
            txtOutput.Text = CalcolaSubnettingStatico(_networkAddress, _cidr, numSubnets);
        }

        private void btnCalcolaVlsm_Click(object sender, EventArgs e)
        {
            if (!_baseCalcolata)
            {
                MessageBox.Show("Prima calcola i dati base (IP + CIDR).", "Attenzione",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Parsing delle richieste (Nome;Host) dalle righe del TextBox
            var richieste = new List<(int hostCount, string nome)>();
            // Splitting on both CR and LF with empty entries removed handles CRLF line ends
            // without producing blank lines.
            string[] righe = txtVlsmInput.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var r in righe)
            {
                string[] parti = r.Split(';');
                // Lines without exactly one semicolon, or with a non-positive or non-numeric host
                // count, are skipped silently.
                if (parti.Length != 2) continue;

                string nome = parti[0].Trim();
                if (!int.TryParse(parti[1].Trim(), out int host) || host <= 0)
                    continue;

                // The default name counts only accepted entries, so skipped lines do not use up a
                // number.
                if (string.IsNullOrWhiteSpace(nome))
                    nome = "Rete_" + (richieste.Count + 1);

                richieste.Add((host, nome));
            }

            if (!richieste.Any())
            {
                MessageBox.Show("Nessuna rete valida trovata. Usa formato: Nome;Host per riga.",
                    "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txtOutput.Text = CalcolaVlsm(_networkAddress, _cidr, richieste);
        }

        #endregion

        #region Logica tipo subnetting

        /// <summary>
        /// Groups are enabled or disabled, not hidden, according to the selected radio button.
        /// </summary>
        private void AggiornaVisibilitaGruppi()
        {
            grpStatico.Enabled = rbStatico.Checked;
            grpVlsm.Enabled = rbVlsm.Checked;
        }

        // Statico: dividi la rete in N sottoreti uguali (di dimensione potenza di 2)
        private string CalcolaSubnettingStatico(uint baseNetwork, int basePrefix, int numSubnets)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("=== Subnetting Statico ===");
            sb.AppendLine($"Rete base: {UInt32ToIp(baseNetwork)}/{basePrefix}");
            sb.AppendLine($"Numero sottoreti richieste: {numSubnets}");
            sb.AppendLine();

            // Calcolo quanti bit aggiuntivi servono
            int extraBits = 0;
            // Example: base /24 with 3 requested subnets doubles the count 1→2→4, so extraBits is
            // 2 and the new prefix is /26.
            int subnetCount = 1;
            // The loop goes at most one step past /32, so a request the base can't hold ends
            // with newPrefix 33.
            while (subnetCount < numSubnets && (basePrefix + extraBits) <= 32)
            {
                subnetCount <<= 1;
                extraBits++;
            }

            int newPrefix = basePrefix + extraBits;
            if (newPrefix > 32)
            {
                sb.AppendLine("Impossibile creare così tante sottoreti con questo prefisso di partenza.");
                return sb.ToString();
            }

            uint newMask = MaskFromPrefix(newPrefix);
            // Block size in addresses, for example /26 gives 64.
            uint subnetSize = (uint)(1L << (32 - newPrefix));
            // The subnet count is always a power of two at least as large as the request, so 3
            // requested becomes 4 listed.
            int actualSubnets = 1 << extraBits;

            sb.AppendLine($"Nuovo prefisso: /{newPrefix}");
            sb.AppendLine($"Subnet mask:   {UInt32ToIp(newMask)}");
            if (newPrefix <= 30)
                sb.AppendLine($"Host per subnet: {Math.Pow(2, (32 - newPrefix)) - 2}");
            else
                sb.AppendLine("Host per subnet: 0 (prefisso /31 o /32)");
            sb.AppendLine();

            for (int i = 0; i < actualSubnets; i++)
            {
                // Subnets are laid end to end from the base network, for example i = 2 with size
                // 64 starts at base + 128.
                uint net = baseNetwork + (uint)(i * subnetSize);
                uint broadcast = net + subnetSize - 1;

                sb.AppendLine($"--- Subnet {i + 1} ---");
                sb.AppendLine($"Network:   {UInt32ToIp(net)}");
                sb.AppendLine($"Broadcast: {UInt32ToIp(broadcast)}");

                // A host range is printed only when a subnet has at least four addresses.
                if (newPrefix <= 30)
                {
                    sb.AppendLine($"Host min:  {UInt32ToIp(net + 1)}");
                    sb.AppendLine($"Host max:  {UInt32ToIp(broadcast - 1)}");
                }

                sb.AppendLine();
            }

            return sb.ToString();
        }

        // VLSM: ogni sottorete ha dimensione dipendente da host richiesti
        private string CalcolaVlsm(uint baseNetwork, int basePrefix,
            List<(int hostCount, string nome)> richieste)
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("=== VLSM ===");
            sb.AppendLine($"Rete base: {UInt32ToIp(baseNetwork)}/{basePrefix}");
            sb.AppendLine();

            // Ordina dalla rete con più host alla più piccola
            richieste = richieste.OrderByDescending(r => r.hostCount).ToList();

            uint currentNet = baseNetwork;
            uint baseMask = MaskFromPrefix(basePrefix);
            uint baseBroadcast = baseNetwork | (~baseMask);

            foreach (var rich in richieste)
            {
                int prefix = MinPrefixForHosts(rich.hostCount);

                // A request larger than the base network is reported and skipped, and later
                // requests are still processed.
                if (prefix < basePrefix)
                {
                    sb.AppendLine($"[ERRORE] {rich.nome}: richiede /{prefix}, ma la rete base è /{basePrefix}.");
                    sb.AppendLine();
                    continue;
                }

                uint mask = MaskFromPrefix(prefix);
                int bits = 32 - prefix;
                uint blockSize = (uint)(1 << bits); // dimensione in IP della subnet VLSM

                // Allineo al prefisso della subnet
                currentNet = currentNet & mask;

                uint net = currentNet;
                uint broadcast = net + blockSize - 1;

                // Controllo se entra nella rete base (dopo 255.255.255.255 currentNet riparte da 0)
                if (broadcast > baseBroadcast || net < baseNetwork)
                {
                    sb.AppendLine($"[ERRORE] Non c'è spazio sufficiente per {rich.nome} nella rete base.");
                    sb.AppendLine();
                    break;
                }

                sb.AppendLine($"Rete: {rich.nome}");
                sb.AppendLine($"Host richiesti: {rich.hostCount}");
                sb.AppendLine($"Prefisso:      /{prefix}");
                sb.AppendLine($"Subnet mask:   {UInt32ToIp(mask)}");
                sb.AppendLine($"Network:       {UInt32ToIp(net)}");
                sb.AppendLine($"Broadcast:     {UInt32ToIp(broadcast)}");

                if (prefix <= 30)
                {
                    // The gateway is the address just below broadcast, and the last listed host is
                    // one below that. Example: a /26 at .0 has broadcast .63, gateway .62 and last
                    // host .61.
                    uint gateway = broadcast - 1;
                    uint lastHost = gateway - 1;
                    sb.AppendLine($"Host min:      {UInt32ToIp(net + 1)}");
                    sb.AppendLine($"Gateway:       {UInt32ToIp(gateway)}");
                    sb.AppendLine($"Ultimo host:   {UInt32ToIp(lastHost)}");
                    sb.AppendLine($"Host possibili:{Math.Pow(2, bits) - 2}");
                }
                else
                {
                    sb.AppendLine("Prefisso troppo stretto per host utilizzabili (/31 o /32).");
                }

                sb.AppendLine();

                // prossima rete dopo questa
                currentNet = broadcast + 1;
            }

            return sb.ToString();
        }

        #endregion

        private void chiudiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void copiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The clipboard actions work only when the focused control is a TextBox; otherwise
            // nothing happens.
            if (this.ActiveControl is TextBox tb)
            {
                tb.Copy();
            }
        }
        /// <summary>
        /// Shows fixed help text in a modal message box. It is reached from the Help menu and from
        /// F1.
        /// </summary>
        private void MostraHelp()
        {
            string testo =
@"GUIDA RAPIDA – Calcolatore Subnetting / VLSM

1) Dati di base
- Inserisci un indirizzo IPv4 nel formato con i punti, ad esempio:
    192.168.1.0
- Inserisci il prefisso CIDR (numero da 0 a 32), ad esempio:
    24  (equivale a /24)

- Premi ""Calcola Base"".

Il programma ti mostra:
- Classe: A / B / C / D / E
- Subnet mask: maschera corrispondente al prefisso CIDR
- Network: indirizzo di rete
- Broadcast: indirizzo di broadcast
- Numero host: numero massimo di host utilizzabili in UNA subnet
  (se il prefisso è /31 o /32 gli host utilizzabili sono 0)

2) Subnetting statico
- Seleziona ""Statico"" nel riquadro ""Tipo di subnetting"".
- Nel riquadro ""Subnetting statico"" inserisci:
    Numero sottoreti: quante sottoreti vuoi creare.
- Premi ""Calcola sottoreti"".

Il programma:
- Calcola il nuovo prefisso (più lungo) necessario.
- Mostra, per ogni sottorete:
    - Network
    - Broadcast
    - Primo host
    - Ultimo host

Nota: il numero di sottoreti effettive sarà la potenza di 2
necessaria a coprire quella richiesta (es: chiedi 3 → ne ottieni 4).

3) VLSM (Variable Length Subnet Mask)
- Seleziona ""VLSM"" nel riquadro ""Tipo di subnetting"".
- Nel riquadro ""VLSM"" inserisci una rete per riga,
  nel formato:
    NomeRete;NumeroHost

  Esempio:
    LAN_Ufficio;50
    LAN_Magazzino;20
    Server;10

- Premi ""Calcola VLSM"".

Il programma:
- Ordina le reti in base al numero di host (dalla più grande alla più piccola).
- Per ogni rete calcola:
    - Prefisso minimo che supporta almeno quel numero di host.
    - Network, Broadcast, primo e ultimo host.
- Verifica che tutte le reti stiano dentro la rete di base:
  se lo spazio non basta, segnala un errore per la rete corrispondente.

4) Errori comuni
- ""IP non valido"": assicurati di usare il formato con 4 ottetti separati da punti,
  esempio corretto: 192.168.1.0
- ""CIDR non valido"": usa un numero intero tra 0 e 32.
- ""Prima calcola i dati base"": premi ""Calcola Base"" prima di usare Statico o VLSM.
- Errori in VLSM:
  - Controlla che ogni riga sia nel formato: Nome;NumeroHost
  - Controlla che il numero host sia maggiore di 0.
";

            MessageBox.Show(testo, "Guida all'utilizzo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void guidaAllutilizzoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MostraHelp();
        }

        private void incollaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveControl is TextBox tb)
            {
                tb.Paste();
            }
        }

        private void tagliaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.ActiveControl is TextBox tb)
            {
                tb.Cut();
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees F1 and F5 before the focused control.
        /// Setting Handled stops further processing of the key.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                MostraHelp();
                e.Handled = true;
            }

            if (e.KeyCode == Keys.F5)
            {
                svuota();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Resets inputs, labels and stored base data to their startup state, shared by F5 and the
        /// File menu.
        /// </summary>
        private void svuota()
        {
            txtIp.Text = "";
            txtCidr.Text = "";
            txtNumSubnets.Text = "";
            txtVlsmInput.Text = "";
            txtOutput.Clear();

            lblClasse.Text = "";
            lblMask.Text = "";
            lblNetwork.Text = "";
            lblBroadcast.Text = "";
            lblHostPerSubnet.Text = "";

            // Clearing the flag forces a new base calculation before static or VLSM subnetting can
            // run again.
            _baseCalcolata = false;
            _networkAddress = 0;
            _cidr = 0;

            // If FLSM is already selected, no CheckedChanged event fires, so the group state is
            // refreshed explicitly.
            rbStatico.Checked = true;
            AggiornaVisibilitaGruppi();
        }

        private void nuovoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            svuota();
        }
    }
}
