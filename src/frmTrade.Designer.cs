namespace TeleForm
{
    partial class frmTrade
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrade));
            this.pcAutoTrade = new System.Diagnostics.Process();
            this.lbErrorDataConsole = new System.Windows.Forms.ListBox();
            this.lblProgram = new System.Windows.Forms.Label();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            this.tcInfoIzq = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.btnConfigurarTelegram = new System.Windows.Forms.Button();
            this.lblCliente = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.tpReceptor = new System.Windows.Forms.TabPage();
            this.lblEsperandoReceptor = new System.Windows.Forms.Label();
            this.pbEsperandoLector = new System.Windows.Forms.ProgressBar();
            this.gbReceptorCantMsg = new System.Windows.Forms.GroupBox();
            this.lblReceptorMensajes = new System.Windows.Forms.Label();
            this.nudReceptorCantMSG = new System.Windows.Forms.NumericUpDown();
            this.gbReceptorTiempo = new System.Windows.Forms.GroupBox();
            this.lblReceptorSegundos = new System.Windows.Forms.Label();
            this.nudReceptorCantSeg = new System.Windows.Forms.NumericUpDown();
            this.cbReceptorEscuchando = new System.Windows.Forms.CheckBox();
            this.gbRecibirDe = new System.Windows.Forms.GroupBox();
            this.cbLectorDe = new System.Windows.Forms.ComboBox();
            this.cbReceptorAutorizado = new System.Windows.Forms.CheckBox();
            this.gbEnviarSeñales = new System.Windows.Forms.GroupBox();
            this.gbEnviarSeñalEstado = new System.Windows.Forms.GroupBox();
            this.cbEnviarSeñalesEstado = new System.Windows.Forms.ComboBox();
            this.btnEnviarSeñal = new System.Windows.Forms.Button();
            this.gbEnviarSeñalAccion = new System.Windows.Forms.GroupBox();
            this.cbEnviarSeñalesAccion = new System.Windows.Forms.ComboBox();
            this.gbEnviarSeñalMoneda = new System.Windows.Forms.GroupBox();
            this.cbEnviarSeñalesMonedas = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpEnviarSeñalHora = new System.Windows.Forms.DateTimePicker();
            this.gbEnviarSeñalFecha = new System.Windows.Forms.GroupBox();
            this.dtpEnviarSeñal = new System.Windows.Forms.DateTimePicker();
            this.lbHistorial = new System.Windows.Forms.ListBox();
            this.gbSalida = new System.Windows.Forms.GroupBox();
            this.gbSeñales = new System.Windows.Forms.GroupBox();
            this.dgvSeñales = new System.Windows.Forms.DataGridView();
            this.Saldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcInfoDer = new System.Windows.Forms.TabControl();
            this.tpTrades = new System.Windows.Forms.TabPage();
            this.gbConfigVela = new System.Windows.Forms.GroupBox();
            this.cbVela = new System.Windows.Forms.ComboBox();
            this.lblMartinGale = new System.Windows.Forms.Label();
            this.lblVela = new System.Windows.Forms.Label();
            this.lblSeñales = new System.Windows.Forms.Label();
            this.cbRecibirSeñales = new System.Windows.Forms.CheckBox();
            this.cbOTC = new System.Windows.Forms.CheckBox();
            this.btnConfiguracion = new System.Windows.Forms.Button();
            this.lblStopLossAcumulado = new System.Windows.Forms.Label();
            this.lblTakeProfit = new System.Windows.Forms.Label();
            this.lblStopLoss = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.tpAutotrade = new System.Windows.Forms.TabPage();
            this.gbAutoTrade = new System.Windows.Forms.GroupBox();
            this.lblProcesosActivos = new System.Windows.Forms.Label();
            this.lblMemoria = new System.Windows.Forms.Label();
            this.lblResponde = new System.Windows.Forms.Label();
            this.btnReiniciarAutotrade = new System.Windows.Forms.Button();
            this.tFloodPrevention = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcConfigAutotrade = new System.Diagnostics.Process();
            this.tSyncSignals = new System.Windows.Forms.Timer(this.components);
            this.dateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monedasDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Accion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.señales = new System.Windows.Forms.BindingSource(this.components);
            this.señalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tlpPrincipal.SuspendLayout();
            this.tcInfoIzq.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpReceptor.SuspendLayout();
            this.gbReceptorCantMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceptorCantMSG)).BeginInit();
            this.gbReceptorTiempo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceptorCantSeg)).BeginInit();
            this.gbRecibirDe.SuspendLayout();
            this.gbEnviarSeñales.SuspendLayout();
            this.gbEnviarSeñalEstado.SuspendLayout();
            this.gbEnviarSeñalAccion.SuspendLayout();
            this.gbEnviarSeñalMoneda.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbEnviarSeñalFecha.SuspendLayout();
            this.gbSalida.SuspendLayout();
            this.gbSeñales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeñales)).BeginInit();
            this.tcInfoDer.SuspendLayout();
            this.tpTrades.SuspendLayout();
            this.gbConfigVela.SuspendLayout();
            this.tpAutotrade.SuspendLayout();
            this.gbAutoTrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.señales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.señalBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pcAutoTrade
            // 
            this.pcAutoTrade.EnableRaisingEvents = true;
            this.pcAutoTrade.StartInfo.CreateNoWindow = true;
            this.pcAutoTrade.StartInfo.Domain = "";
            this.pcAutoTrade.StartInfo.ErrorDialog = true;
            this.pcAutoTrade.StartInfo.FileName = "autotrade.exe";
            this.pcAutoTrade.StartInfo.LoadUserProfile = false;
            this.pcAutoTrade.StartInfo.Password = null;
            this.pcAutoTrade.StartInfo.RedirectStandardError = true;
            this.pcAutoTrade.StartInfo.RedirectStandardInput = true;
            this.pcAutoTrade.StartInfo.RedirectStandardOutput = true;
            this.pcAutoTrade.StartInfo.StandardErrorEncoding = null;
            this.pcAutoTrade.StartInfo.StandardOutputEncoding = null;
            this.pcAutoTrade.StartInfo.UserName = "";
            this.pcAutoTrade.StartInfo.UseShellExecute = false;
            this.pcAutoTrade.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            this.pcAutoTrade.SynchronizingObject = this;
            this.pcAutoTrade.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(this.pcAutoTrade_OutputDataReceived);
            this.pcAutoTrade.ErrorDataReceived += new System.Diagnostics.DataReceivedEventHandler(this.pcAutoTrade_ErrorDataReceived);
            this.pcAutoTrade.Exited += new System.EventHandler(this.pcAutoTrade_Exited);
            // 
            // lbErrorDataConsole
            // 
            this.lbErrorDataConsole.BackColor = System.Drawing.Color.Black;
            this.lbErrorDataConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbErrorDataConsole.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbErrorDataConsole.ForeColor = System.Drawing.Color.White;
            this.lbErrorDataConsole.FormattingEnabled = true;
            this.lbErrorDataConsole.Location = new System.Drawing.Point(3, 16);
            this.lbErrorDataConsole.Name = "lbErrorDataConsole";
            this.lbErrorDataConsole.Size = new System.Drawing.Size(473, 184);
            this.lbErrorDataConsole.TabIndex = 1;
            this.lbErrorDataConsole.SelectedIndexChanged += new System.EventHandler(this.lbErrorDataConsole_SelectedIndexChanged);
            // 
            // lblProgram
            // 
            this.lblProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgram.AutoSize = true;
            this.lblProgram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgram.Location = new System.Drawing.Point(337, 8);
            this.lblProgram.Name = "lblProgram";
            this.lblProgram.Size = new System.Drawing.Size(127, 15);
            this.lblProgram.TabIndex = 2;
            this.lblProgram.Text = "Program:  No iniciado.";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpPrincipal.AutoSize = false;
            this.tlpPrincipal.ColumnCount = 2;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.15512F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.84488F));
            this.tlpPrincipal.Controls.Add(this.tcInfoIzq, 0, 0);
            this.tlpPrincipal.Controls.Add(this.gbEnviarSeñales, 0, 2);
            this.tlpPrincipal.Controls.Add(this.lbHistorial, 1, 2);
            this.tlpPrincipal.Controls.Add(this.gbSalida, 0, 1);
            this.tlpPrincipal.Controls.Add(this.gbSeñales, 1, 1);
            this.tlpPrincipal.Controls.Add(this.tcInfoDer, 1, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(20, 20);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 3;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.70226F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.91581F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.12695F));
            this.tlpPrincipal.Size = new System.Drawing.Size(967, 487);
            this.tlpPrincipal.TabIndex = 6;
            // 
            // tcInfoIzq
            // 
            this.tcInfoIzq.Controls.Add(this.tpGeneral);
            this.tcInfoIzq.Controls.Add(this.tpReceptor);
            this.tcInfoIzq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInfoIzq.HotTrack = true;
            this.tcInfoIzq.Location = new System.Drawing.Point(3, 3);
            this.tcInfoIzq.Name = "tcInfoIzq";
            this.tcInfoIzq.SelectedIndex = 0;
            this.tcInfoIzq.Size = new System.Drawing.Size(479, 163);
            this.tcInfoIzq.TabIndex = 13;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.btnConfigurarTelegram);
            this.tpGeneral.Controls.Add(this.lblCliente);
            this.tpGeneral.Controls.Add(this.lblProgram);
            this.tpGeneral.Controls.Add(this.lblNumero);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(471, 137);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "Información general";
            this.tpGeneral.UseVisualStyleBackColor = true;
            this.tpGeneral.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // btnConfigurarTelegram
            // 
            this.btnConfigurarTelegram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfigurarTelegram.Location = new System.Drawing.Point(370, 108);
            this.btnConfigurarTelegram.Name = "btnConfigurarTelegram";
            this.btnConfigurarTelegram.Size = new System.Drawing.Size(94, 23);
            this.btnConfigurarTelegram.TabIndex = 13;
            this.btnConfigurarTelegram.Text = "Cambiar número";
            this.btnConfigurarTelegram.UseVisualStyleBackColor = true;
            this.btnConfigurarTelegram.Click += new System.EventHandler(this.btnConfigurarTelegram_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCliente.Location = new System.Drawing.Point(6, 8);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(131, 15);
            this.lblCliente.TabIndex = 11;
            this.lblCliente.Tag = "telegram";
            this.lblCliente.Text = "Cliente: No disponible.";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(6, 31);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(139, 15);
            this.lblNumero.TabIndex = 12;
            this.lblNumero.Tag = "telegram";
            this.lblNumero.Text = "Teléfono: No disponible.";
            // 
            // tpReceptor
            // 
            this.tpReceptor.Controls.Add(this.lblEsperandoReceptor);
            this.tpReceptor.Controls.Add(this.pbEsperandoLector);
            this.tpReceptor.Controls.Add(this.gbReceptorCantMsg);
            this.tpReceptor.Controls.Add(this.gbReceptorTiempo);
            this.tpReceptor.Controls.Add(this.cbReceptorEscuchando);
            this.tpReceptor.Controls.Add(this.gbRecibirDe);
            this.tpReceptor.Controls.Add(this.cbReceptorAutorizado);
            this.tpReceptor.Location = new System.Drawing.Point(4, 22);
            this.tpReceptor.Name = "tpReceptor";
            this.tpReceptor.Padding = new System.Windows.Forms.Padding(3);
            this.tpReceptor.Size = new System.Drawing.Size(471, 137);
            this.tpReceptor.TabIndex = 1;
            this.tpReceptor.Text = "Receptor de mensajes";
            this.tpReceptor.UseVisualStyleBackColor = true;
            this.tpReceptor.Click += new System.EventHandler(this.tpReceptor_Click);
            // 
            // lblEsperandoReceptor
            // 
            this.lblEsperandoReceptor.AutoSize = true;
            this.lblEsperandoReceptor.Location = new System.Drawing.Point(199, 35);
            this.lblEsperandoReceptor.Name = "lblEsperandoReceptor";
            this.lblEsperandoReceptor.Size = new System.Drawing.Size(91, 13);
            this.lblEsperandoReceptor.TabIndex = 23;
            this.lblEsperandoReceptor.Text = "Cargando chats...";
            // 
            // pbEsperandoLector
            // 
            this.pbEsperandoLector.Location = new System.Drawing.Point(126, 50);
            this.pbEsperandoLector.Name = "pbEsperandoLector";
            this.pbEsperandoLector.Size = new System.Drawing.Size(212, 21);
            this.pbEsperandoLector.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbEsperandoLector.TabIndex = 22;
            this.pbEsperandoLector.Click += new System.EventHandler(this.pbEsperandoLector_Click);
            // 
            // gbReceptorCantMsg
            // 
            this.gbReceptorCantMsg.Controls.Add(this.lblReceptorMensajes);
            this.gbReceptorCantMsg.Controls.Add(this.nudReceptorCantMSG);
            this.gbReceptorCantMsg.Location = new System.Drawing.Point(126, 46);
            this.gbReceptorCantMsg.Name = "gbReceptorCantMsg";
            this.gbReceptorCantMsg.Size = new System.Drawing.Size(111, 41);
            this.gbReceptorCantMsg.TabIndex = 24;
            this.gbReceptorCantMsg.TabStop = false;
            this.gbReceptorCantMsg.Text = "Leer los últimos:";
            // 
            // lblReceptorMensajes
            // 
            this.lblReceptorMensajes.AutoSize = true;
            this.lblReceptorMensajes.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblReceptorMensajes.Location = new System.Drawing.Point(54, 16);
            this.lblReceptorMensajes.Name = "lblReceptorMensajes";
            this.lblReceptorMensajes.Size = new System.Drawing.Size(54, 13);
            this.lblReceptorMensajes.TabIndex = 24;
            this.lblReceptorMensajes.Text = "mensajes.";
            // 
            // nudReceptorCantMSG
            // 
            this.nudReceptorCantMSG.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudReceptorCantMSG.Location = new System.Drawing.Point(3, 16);
            this.nudReceptorCantMSG.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudReceptorCantMSG.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudReceptorCantMSG.Name = "nudReceptorCantMSG";
            this.nudReceptorCantMSG.Size = new System.Drawing.Size(45, 20);
            this.nudReceptorCantMSG.TabIndex = 23;
            this.nudReceptorCantMSG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudReceptorCantMSG.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudReceptorCantMSG.ValueChanged += new System.EventHandler(this.nudReceptorCantMSG_ValueChanged);
            // 
            // gbReceptorTiempo
            // 
            this.gbReceptorTiempo.Controls.Add(this.lblReceptorSegundos);
            this.gbReceptorTiempo.Controls.Add(this.nudReceptorCantSeg);
            this.gbReceptorTiempo.Location = new System.Drawing.Point(9, 46);
            this.gbReceptorTiempo.Name = "gbReceptorTiempo";
            this.gbReceptorTiempo.Size = new System.Drawing.Size(111, 41);
            this.gbReceptorTiempo.TabIndex = 23;
            this.gbReceptorTiempo.TabStop = false;
            this.gbReceptorTiempo.Text = "Leer cada: ";
            // 
            // lblReceptorSegundos
            // 
            this.lblReceptorSegundos.AutoSize = true;
            this.lblReceptorSegundos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblReceptorSegundos.Location = new System.Drawing.Point(52, 16);
            this.lblReceptorSegundos.Name = "lblReceptorSegundos";
            this.lblReceptorSegundos.Size = new System.Drawing.Size(56, 13);
            this.lblReceptorSegundos.TabIndex = 24;
            this.lblReceptorSegundos.Text = "segundos.";
            // 
            // nudReceptorCantSeg
            // 
            this.nudReceptorCantSeg.Dock = System.Windows.Forms.DockStyle.Left;
            this.nudReceptorCantSeg.Location = new System.Drawing.Point(3, 16);
            this.nudReceptorCantSeg.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudReceptorCantSeg.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudReceptorCantSeg.Name = "nudReceptorCantSeg";
            this.nudReceptorCantSeg.Size = new System.Drawing.Size(45, 20);
            this.nudReceptorCantSeg.TabIndex = 23;
            this.nudReceptorCantSeg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudReceptorCantSeg.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.nudReceptorCantSeg.ValueChanged += new System.EventHandler(this.nudReceptorCantSeg_ValueChanged);
            // 
            // cbReceptorEscuchando
            // 
            this.cbReceptorEscuchando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReceptorEscuchando.AutoSize = true;
            this.cbReceptorEscuchando.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbReceptorEscuchando.Enabled = false;
            this.cbReceptorEscuchando.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReceptorEscuchando.Location = new System.Drawing.Point(368, 29);
            this.cbReceptorEscuchando.Name = "cbReceptorEscuchando";
            this.cbReceptorEscuchando.Size = new System.Drawing.Size(88, 19);
            this.cbReceptorEscuchando.TabIndex = 21;
            this.cbReceptorEscuchando.Tag = "receptor";
            this.cbReceptorEscuchando.Text = "Escuchando";
            this.cbReceptorEscuchando.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbReceptorEscuchando.UseVisualStyleBackColor = true;
            // 
            // gbRecibirDe
            // 
            this.gbRecibirDe.Controls.Add(this.cbLectorDe);
            this.gbRecibirDe.Enabled = false;
            this.gbRecibirDe.Location = new System.Drawing.Point(6, 3);
            this.gbRecibirDe.Name = "gbRecibirDe";
            this.gbRecibirDe.Size = new System.Drawing.Size(273, 42);
            this.gbRecibirDe.TabIndex = 20;
            this.gbRecibirDe.TabStop = false;
            this.gbRecibirDe.Text = "Chat seleccionado:";
            // 
            // cbLectorDe
            // 
            this.cbLectorDe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLectorDe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLectorDe.FormattingEnabled = true;
            this.cbLectorDe.Location = new System.Drawing.Point(3, 16);
            this.cbLectorDe.Name = "cbLectorDe";
            this.cbLectorDe.Size = new System.Drawing.Size(267, 21);
            this.cbLectorDe.TabIndex = 19;
            this.cbLectorDe.SelectedIndexChanged += new System.EventHandler(this.cbLectorDe_SelectedIndexChanged);
            // 
            // cbReceptorAutorizado
            // 
            this.cbReceptorAutorizado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReceptorAutorizado.AutoSize = true;
            this.cbReceptorAutorizado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbReceptorAutorizado.Enabled = false;
            this.cbReceptorAutorizado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbReceptorAutorizado.Location = new System.Drawing.Point(370, 7);
            this.cbReceptorAutorizado.Name = "cbReceptorAutorizado";
            this.cbReceptorAutorizado.Size = new System.Drawing.Size(86, 19);
            this.cbReceptorAutorizado.TabIndex = 18;
            this.cbReceptorAutorizado.Tag = "receptor";
            this.cbReceptorAutorizado.Text = "Autorizado";
            this.cbReceptorAutorizado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbReceptorAutorizado.UseVisualStyleBackColor = true;
            // 
            // gbEnviarSeñales
            // 
            this.gbEnviarSeñales.AutoSize = true;
            this.gbEnviarSeñales.Controls.Add(this.gbEnviarSeñalEstado);
            this.gbEnviarSeñales.Controls.Add(this.btnEnviarSeñal);
            this.gbEnviarSeñales.Controls.Add(this.gbEnviarSeñalAccion);
            this.gbEnviarSeñales.Controls.Add(this.gbEnviarSeñalMoneda);
            this.gbEnviarSeñales.Controls.Add(this.groupBox1);
            this.gbEnviarSeñales.Controls.Add(this.gbEnviarSeñalFecha);
            this.gbEnviarSeñales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbEnviarSeñales.Location = new System.Drawing.Point(3, 381);
            this.gbEnviarSeñales.Name = "gbEnviarSeñales";
            this.gbEnviarSeñales.Size = new System.Drawing.Size(479, 103);
            this.gbEnviarSeñales.TabIndex = 14;
            this.gbEnviarSeñales.TabStop = false;
            this.gbEnviarSeñales.Text = "Enviar señales:";
            // 
            // gbEnviarSeñalEstado
            // 
            this.gbEnviarSeñalEstado.Controls.Add(this.cbEnviarSeñalesEstado);
            this.gbEnviarSeñalEstado.Location = new System.Drawing.Point(370, 19);
            this.gbEnviarSeñalEstado.Name = "gbEnviarSeñalEstado";
            this.gbEnviarSeñalEstado.Size = new System.Drawing.Size(90, 45);
            this.gbEnviarSeñalEstado.TabIndex = 7;
            this.gbEnviarSeñalEstado.TabStop = false;
            this.gbEnviarSeñalEstado.Text = "Estado";
            // 
            // cbEnviarSeñalesEstado
            // 
            this.cbEnviarSeñalesEstado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEnviarSeñalesEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnviarSeñalesEstado.Enabled = false;
            this.cbEnviarSeñalesEstado.FormattingEnabled = true;
            this.cbEnviarSeñalesEstado.Location = new System.Drawing.Point(3, 16);
            this.cbEnviarSeñalesEstado.Name = "cbEnviarSeñalesEstado";
            this.cbEnviarSeñalesEstado.Size = new System.Drawing.Size(84, 21);
            this.cbEnviarSeñalesEstado.TabIndex = 5;
            // 
            // btnEnviarSeñal
            // 
            this.btnEnviarSeñal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviarSeñal.Location = new System.Drawing.Point(398, 74);
            this.btnEnviarSeñal.Name = "btnEnviarSeñal";
            this.btnEnviarSeñal.Size = new System.Drawing.Size(75, 23);
            this.btnEnviarSeñal.TabIndex = 7;
            this.btnEnviarSeñal.Text = "Enviar señal";
            this.btnEnviarSeñal.UseVisualStyleBackColor = true;
            this.btnEnviarSeñal.Click += new System.EventHandler(this.btnEnviarSeñal_Click_1);
            // 
            // gbEnviarSeñalAccion
            // 
            this.gbEnviarSeñalAccion.Controls.Add(this.cbEnviarSeñalesAccion);
            this.gbEnviarSeñalAccion.Location = new System.Drawing.Point(274, 19);
            this.gbEnviarSeñalAccion.Name = "gbEnviarSeñalAccion";
            this.gbEnviarSeñalAccion.Size = new System.Drawing.Size(90, 45);
            this.gbEnviarSeñalAccion.TabIndex = 6;
            this.gbEnviarSeñalAccion.TabStop = false;
            this.gbEnviarSeñalAccion.Text = "Acción";
            // 
            // cbEnviarSeñalesAccion
            // 
            this.cbEnviarSeñalesAccion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEnviarSeñalesAccion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnviarSeñalesAccion.FormattingEnabled = true;
            this.cbEnviarSeñalesAccion.Location = new System.Drawing.Point(3, 16);
            this.cbEnviarSeñalesAccion.Name = "cbEnviarSeñalesAccion";
            this.cbEnviarSeñalesAccion.Size = new System.Drawing.Size(84, 21);
            this.cbEnviarSeñalesAccion.TabIndex = 5;
            this.cbEnviarSeñalesAccion.SelectedIndexChanged += new System.EventHandler(this.cbEnviarSeñalesAccion_SelectedIndexChanged);
            // 
            // gbEnviarSeñalMoneda
            // 
            this.gbEnviarSeñalMoneda.Controls.Add(this.cbEnviarSeñalesMonedas);
            this.gbEnviarSeñalMoneda.Location = new System.Drawing.Point(178, 19);
            this.gbEnviarSeñalMoneda.Name = "gbEnviarSeñalMoneda";
            this.gbEnviarSeñalMoneda.Size = new System.Drawing.Size(90, 45);
            this.gbEnviarSeñalMoneda.TabIndex = 5;
            this.gbEnviarSeñalMoneda.TabStop = false;
            this.gbEnviarSeñalMoneda.Text = "Monedas:";
            this.gbEnviarSeñalMoneda.Enter += new System.EventHandler(this.gbEnviarSeñalMoneda_Enter);
            // 
            // cbEnviarSeñalesMonedas
            // 
            this.cbEnviarSeñalesMonedas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEnviarSeñalesMonedas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEnviarSeñalesMonedas.FormattingEnabled = true;
            this.cbEnviarSeñalesMonedas.Items.AddRange(new object[] {
            "EURUSD",
            "USDJPY",
            "EURGBP",
            "GBPUSD",
            "EURAUD",
            "GBPNZD",
            "EURJPY"});
            this.cbEnviarSeñalesMonedas.Location = new System.Drawing.Point(3, 16);
            this.cbEnviarSeñalesMonedas.Name = "cbEnviarSeñalesMonedas";
            this.cbEnviarSeñalesMonedas.Size = new System.Drawing.Size(84, 21);
            this.cbEnviarSeñalesMonedas.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpEnviarSeñalHora);
            this.groupBox1.Location = new System.Drawing.Point(103, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(69, 45);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hora";
            // 
            // dtpEnviarSeñalHora
            // 
            this.dtpEnviarSeñalHora.CustomFormat = "HH:mm";
            this.dtpEnviarSeñalHora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEnviarSeñalHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnviarSeñalHora.Location = new System.Drawing.Point(3, 16);
            this.dtpEnviarSeñalHora.Name = "dtpEnviarSeñalHora";
            this.dtpEnviarSeñalHora.ShowUpDown = true;
            this.dtpEnviarSeñalHora.Size = new System.Drawing.Size(63, 20);
            this.dtpEnviarSeñalHora.TabIndex = 2;
            // 
            // gbEnviarSeñalFecha
            // 
            this.gbEnviarSeñalFecha.AutoSize = true;
            this.gbEnviarSeñalFecha.Controls.Add(this.dtpEnviarSeñal);
            this.gbEnviarSeñalFecha.Location = new System.Drawing.Point(6, 19);
            this.gbEnviarSeñalFecha.Name = "gbEnviarSeñalFecha";
            this.gbEnviarSeñalFecha.Size = new System.Drawing.Size(91, 45);
            this.gbEnviarSeñalFecha.TabIndex = 1;
            this.gbEnviarSeñalFecha.TabStop = false;
            this.gbEnviarSeñalFecha.Text = "Fecha:";
            // 
            // dtpEnviarSeñal
            // 
            this.dtpEnviarSeñal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEnviarSeñal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnviarSeñal.Location = new System.Drawing.Point(3, 16);
            this.dtpEnviarSeñal.Name = "dtpEnviarSeñal";
            this.dtpEnviarSeñal.Size = new System.Drawing.Size(85, 20);
            this.dtpEnviarSeñal.TabIndex = 0;
            // 
            // lbHistorial
            // 
            this.lbHistorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbHistorial.FormattingEnabled = true;
            this.lbHistorial.Location = new System.Drawing.Point(488, 381);
            this.lbHistorial.Name = "lbHistorial";
            this.lbHistorial.Size = new System.Drawing.Size(476, 103);
            this.lbHistorial.TabIndex = 13;
            // 
            // gbSalida
            // 
            this.gbSalida.Controls.Add(this.lbErrorDataConsole);
            this.gbSalida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSalida.Location = new System.Drawing.Point(3, 172);
            this.gbSalida.Name = "gbSalida";
            this.gbSalida.Size = new System.Drawing.Size(479, 203);
            this.gbSalida.TabIndex = 11;
            this.gbSalida.TabStop = false;
            this.gbSalida.Text = "Información del programa: ";
            // 
            // gbSeñales
            // 
            this.gbSeñales.AutoSize = true;
            this.gbSeñales.Controls.Add(this.dgvSeñales);
            this.gbSeñales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSeñales.Location = new System.Drawing.Point(488, 172);
            this.gbSeñales.Name = "gbSeñales";
            this.gbSeñales.Size = new System.Drawing.Size(476, 203);
            this.gbSeñales.TabIndex = 12;
            this.gbSeñales.TabStop = false;
            this.gbSeñales.Text = "Señales recibidas:";
            // 
            // dgvSeñales
            // 
            this.dgvSeñales.AllowUserToAddRows = false;
            this.dgvSeñales.AllowUserToDeleteRows = false;
            this.dgvSeñales.AllowUserToResizeColumns = false;
            this.dgvSeñales.AllowUserToResizeRows = false;
            this.dgvSeñales.AutoGenerateColumns = false;
            this.dgvSeñales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSeñales.BackgroundColor = System.Drawing.Color.White;
            this.dgvSeñales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeñales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateTimeDataGridViewTextBoxColumn,
            this.monedasDataGridViewTextBoxColumn,
            this.Vela,
            this.Accion,
            this.Estado,
            this.Saldo});
            this.dgvSeñales.DataSource = this.señales;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeñales.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSeñales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSeñales.Location = new System.Drawing.Point(3, 16);
            this.dgvSeñales.MultiSelect = false;
            this.dgvSeñales.Name = "dgvSeñales";
            this.dgvSeñales.ReadOnly = true;
            this.dgvSeñales.RowHeadersVisible = false;
            this.dgvSeñales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSeñales.Size = new System.Drawing.Size(470, 184);
            this.dgvSeñales.TabIndex = 0;
            this.dgvSeñales.DataSourceChanged += new System.EventHandler(this.dgvSeñales_DataSourceChanged);
            this.dgvSeñales.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeñales_CellValueChanged);
            this.dgvSeñales.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSeñales_DataBindingComplete);
            this.dgvSeñales.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSeñales_RowsAdded);
            this.dgvSeñales.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvSeñales_RowStateChanged);
            // 
            // Saldo
            // 
            this.Saldo.DataPropertyName = "Saldo";
            this.Saldo.HeaderText = "Saldo";
            this.Saldo.Name = "Saldo";
            this.Saldo.ReadOnly = true;
            // 
            // tcInfoDer
            // 
            this.tcInfoDer.Controls.Add(this.tpTrades);
            this.tcInfoDer.Controls.Add(this.tpAutotrade);
            this.tcInfoDer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInfoDer.HotTrack = true;
            this.tcInfoDer.Location = new System.Drawing.Point(488, 3);
            this.tcInfoDer.Name = "tcInfoDer";
            this.tcInfoDer.SelectedIndex = 0;
            this.tcInfoDer.Size = new System.Drawing.Size(476, 163);
            this.tcInfoDer.TabIndex = 15;
            // 
            // tpTrades
            // 
            this.tpTrades.Controls.Add(this.gbConfigVela);
            this.tpTrades.Controls.Add(this.lblMartinGale);
            this.tpTrades.Controls.Add(this.lblVela);
            this.tpTrades.Controls.Add(this.lblSeñales);
            this.tpTrades.Controls.Add(this.cbRecibirSeñales);
            this.tpTrades.Controls.Add(this.cbOTC);
            this.tpTrades.Controls.Add(this.btnConfiguracion);
            this.tpTrades.Controls.Add(this.lblStopLossAcumulado);
            this.tpTrades.Controls.Add(this.lblTakeProfit);
            this.tpTrades.Controls.Add(this.lblStopLoss);
            this.tpTrades.Controls.Add(this.lblSaldo);
            this.tpTrades.Location = new System.Drawing.Point(4, 22);
            this.tpTrades.Name = "tpTrades";
            this.tpTrades.Padding = new System.Windows.Forms.Padding(3);
            this.tpTrades.Size = new System.Drawing.Size(468, 137);
            this.tpTrades.TabIndex = 0;
            this.tpTrades.Text = "Config. Trading";
            this.tpTrades.UseVisualStyleBackColor = true;
            // 
            // gbConfigVela
            // 
            this.gbConfigVela.Controls.Add(this.cbVela);
            this.gbConfigVela.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbConfigVela.Location = new System.Drawing.Point(6, 91);
            this.gbConfigVela.Name = "gbConfigVela";
            this.gbConfigVela.Size = new System.Drawing.Size(102, 43);
            this.gbConfigVela.TabIndex = 22;
            this.gbConfigVela.TabStop = false;
            this.gbConfigVela.Text = "Usar señales de:";
            // 
            // cbVela
            // 
            this.cbVela.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbVela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbVela.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVela.FormattingEnabled = true;
            this.cbVela.Location = new System.Drawing.Point(3, 19);
            this.cbVela.Name = "cbVela";
            this.cbVela.Size = new System.Drawing.Size(96, 23);
            this.cbVela.TabIndex = 21;
            this.cbVela.SelectedIndexChanged += new System.EventHandler(this.cbVela_SelectedIndexChanged);
            // 
            // lblMartinGale
            // 
            this.lblMartinGale.AutoSize = true;
            this.lblMartinGale.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMartinGale.Location = new System.Drawing.Point(246, 72);
            this.lblMartinGale.Name = "lblMartinGale";
            this.lblMartinGale.Size = new System.Drawing.Size(109, 15);
            this.lblMartinGale.TabIndex = 20;
            this.lblMartinGale.Tag = "program";
            this.lblMartinGale.Text = "Max. martingale: 0";
            // 
            // lblVela
            // 
            this.lblVela.AutoSize = true;
            this.lblVela.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVela.Location = new System.Drawing.Point(6, 72);
            this.lblVela.Name = "lblVela";
            this.lblVela.Size = new System.Drawing.Size(189, 15);
            this.lblVela.TabIndex = 19;
            this.lblVela.Tag = "program";
            this.lblVela.Text = "Vela (configurada): No disponible.";
            // 
            // lblSeñales
            // 
            this.lblSeñales.AutoSize = true;
            this.lblSeñales.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeñales.Location = new System.Drawing.Point(246, 52);
            this.lblSeñales.Name = "lblSeñales";
            this.lblSeñales.Size = new System.Drawing.Size(128, 15);
            this.lblSeñales.TabIndex = 18;
            this.lblSeñales.Tag = "program";
            this.lblSeñales.Text = "Señales no cargadas: 0";
            // 
            // cbRecibirSeñales
            // 
            this.cbRecibirSeñales.AutoSize = true;
            this.cbRecibirSeñales.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbRecibirSeñales.Checked = true;
            this.cbRecibirSeñales.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbRecibirSeñales.Enabled = false;
            this.cbRecibirSeñales.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRecibirSeñales.Location = new System.Drawing.Point(6, 51);
            this.cbRecibirSeñales.Name = "cbRecibirSeñales";
            this.cbRecibirSeñales.Size = new System.Drawing.Size(124, 19);
            this.cbRecibirSeñales.TabIndex = 10;
            this.cbRecibirSeñales.Tag = "program";
            this.cbRecibirSeñales.Text = "Puede reiniciarse:";
            this.cbRecibirSeñales.UseVisualStyleBackColor = true;
            this.cbRecibirSeñales.CheckedChanged += new System.EventHandler(this.cbRecibirSeñales_CheckedChanged);
            this.cbRecibirSeñales.Click += new System.EventHandler(this.cbRecibirSeñales_Click);
            // 
            // cbOTC
            // 
            this.cbOTC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOTC.AutoSize = true;
            this.cbOTC.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbOTC.Enabled = false;
            this.cbOTC.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbOTC.ForeColor = System.Drawing.Color.Black;
            this.cbOTC.Location = new System.Drawing.Point(411, 7);
            this.cbOTC.Name = "cbOTC";
            this.cbOTC.Size = new System.Drawing.Size(52, 19);
            this.cbOTC.TabIndex = 18;
            this.cbOTC.Tag = "program";
            this.cbOTC.Text = "OTC:";
            this.cbOTC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbOTC.UseVisualStyleBackColor = true;
            // 
            // btnConfiguracion
            // 
            this.btnConfiguracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfiguracion.Location = new System.Drawing.Point(388, 108);
            this.btnConfiguracion.Name = "btnConfiguracion";
            this.btnConfiguracion.Size = new System.Drawing.Size(75, 23);
            this.btnConfiguracion.TabIndex = 17;
            this.btnConfiguracion.Text = "Configurar";
            this.btnConfiguracion.UseVisualStyleBackColor = true;
            this.btnConfiguracion.Click += new System.EventHandler(this.btnConfiguracion_Click);
            // 
            // lblStopLossAcumulado
            // 
            this.lblStopLossAcumulado.AutoSize = true;
            this.lblStopLossAcumulado.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopLossAcumulado.Location = new System.Drawing.Point(6, 8);
            this.lblStopLossAcumulado.Name = "lblStopLossAcumulado";
            this.lblStopLossAcumulado.Size = new System.Drawing.Size(152, 15);
            this.lblStopLossAcumulado.TabIndex = 16;
            this.lblStopLossAcumulado.Tag = "program";
            this.lblStopLossAcumulado.Text = "StopLoss (acumulado):  0.0";
            // 
            // lblTakeProfit
            // 
            this.lblTakeProfit.AutoSize = true;
            this.lblTakeProfit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTakeProfit.Location = new System.Drawing.Point(246, 30);
            this.lblTakeProfit.Name = "lblTakeProfit";
            this.lblTakeProfit.Size = new System.Drawing.Size(124, 15);
            this.lblTakeProfit.TabIndex = 15;
            this.lblTakeProfit.Tag = "program";
            this.lblTakeProfit.Text = "Take profit:  Ninguno.";
            this.lblTakeProfit.Click += new System.EventHandler(this.lblTakeProfit_Click);
            // 
            // lblStopLoss
            // 
            this.lblStopLoss.AutoSize = true;
            this.lblStopLoss.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopLoss.Location = new System.Drawing.Point(246, 8);
            this.lblStopLoss.Name = "lblStopLoss";
            this.lblStopLoss.Size = new System.Drawing.Size(111, 15);
            this.lblStopLoss.TabIndex = 14;
            this.lblStopLoss.Tag = "program";
            this.lblStopLoss.Text = "StopLoss: Ninguno.";
            // 
            // lblSaldo
            // 
            this.lblSaldo.AutoSize = true;
            this.lblSaldo.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.Location = new System.Drawing.Point(6, 28);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(186, 15);
            this.lblSaldo.TabIndex = 13;
            this.lblSaldo.Tag = "program";
            this.lblSaldo.Text = "Saldo (en cuenta): No disponible.";
            // 
            // tpAutotrade
            // 
            this.tpAutotrade.Controls.Add(this.gbAutoTrade);
            this.tpAutotrade.Location = new System.Drawing.Point(4, 22);
            this.tpAutotrade.Name = "tpAutotrade";
            this.tpAutotrade.Padding = new System.Windows.Forms.Padding(3);
            this.tpAutotrade.Size = new System.Drawing.Size(468, 137);
            this.tpAutotrade.TabIndex = 1;
            this.tpAutotrade.Text = "Control de Autotrade";
            this.tpAutotrade.UseVisualStyleBackColor = true;
            // 
            // gbAutoTrade
            // 
            this.gbAutoTrade.AutoSize = true;
            this.gbAutoTrade.Controls.Add(this.lblProcesosActivos);
            this.gbAutoTrade.Controls.Add(this.lblMemoria);
            this.gbAutoTrade.Controls.Add(this.lblResponde);
            this.gbAutoTrade.Controls.Add(this.btnReiniciarAutotrade);
            this.gbAutoTrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAutoTrade.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAutoTrade.Location = new System.Drawing.Point(3, 3);
            this.gbAutoTrade.Name = "gbAutoTrade";
            this.gbAutoTrade.Size = new System.Drawing.Size(462, 131);
            this.gbAutoTrade.TabIndex = 8;
            this.gbAutoTrade.TabStop = false;
            this.gbAutoTrade.Text = "AutoTrade";
            // 
            // lblProcesosActivos
            // 
            this.lblProcesosActivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcesosActivos.AutoSize = true;
            this.lblProcesosActivos.Location = new System.Drawing.Point(346, 16);
            this.lblProcesosActivos.Name = "lblProcesosActivos";
            this.lblProcesosActivos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblProcesosActivos.Size = new System.Drawing.Size(119, 21);
            this.lblProcesosActivos.TabIndex = 10;
            this.lblProcesosActivos.Tag = "programa";
            this.lblProcesosActivos.Text = "Procesos activos: No";
            this.lblProcesosActivos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProcesosActivos.UseCompatibleTextRendering = true;
            // 
            // lblMemoria
            // 
            this.lblMemoria.AutoSize = true;
            this.lblMemoria.Location = new System.Drawing.Point(6, 44);
            this.lblMemoria.Name = "lblMemoria";
            this.lblMemoria.Size = new System.Drawing.Size(107, 15);
            this.lblMemoria.TabIndex = 9;
            this.lblMemoria.Tag = "programa";
            this.lblMemoria.Text = "Memoria usada: ...";
            // 
            // lblResponde
            // 
            this.lblResponde.AutoSize = true;
            this.lblResponde.Location = new System.Drawing.Point(6, 18);
            this.lblResponde.Name = "lblResponde";
            this.lblResponde.Size = new System.Drawing.Size(161, 15);
            this.lblResponde.TabIndex = 8;
            this.lblResponde.Tag = "programa";
            this.lblResponde.Text = "Respondiendo (cada 15s) : ...";
            this.lblResponde.Click += new System.EventHandler(this.lblResponde_Click);
            // 
            // btnReiniciarAutotrade
            // 
            this.btnReiniciarAutotrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReiniciarAutotrade.Location = new System.Drawing.Point(394, 102);
            this.btnReiniciarAutotrade.Name = "btnReiniciarAutotrade";
            this.btnReiniciarAutotrade.Size = new System.Drawing.Size(62, 23);
            this.btnReiniciarAutotrade.TabIndex = 7;
            this.btnReiniciarAutotrade.Text = "Reiniciar";
            this.btnReiniciarAutotrade.UseVisualStyleBackColor = true;
            this.btnReiniciarAutotrade.Click += new System.EventHandler(this.btnReiniciarAutotrade_Click);
            // 
            // tFloodPrevention
            // 
            this.tFloodPrevention.Interval = 1000;
            this.tFloodPrevention.Tick += new System.EventHandler(this.tFloodPrevention_Tick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Vela";
            this.dataGridViewTextBoxColumn1.HeaderText = "Vela";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 471;
            // 
            // pcConfigAutotrade
            // 
            this.pcConfigAutotrade.EnableRaisingEvents = true;
            this.pcConfigAutotrade.StartInfo.Domain = "";
            this.pcConfigAutotrade.StartInfo.FileName = "ConfiguradorAutotrade";
            this.pcConfigAutotrade.StartInfo.LoadUserProfile = false;
            this.pcConfigAutotrade.StartInfo.Password = null;
            this.pcConfigAutotrade.StartInfo.StandardErrorEncoding = null;
            this.pcConfigAutotrade.StartInfo.StandardOutputEncoding = null;
            this.pcConfigAutotrade.StartInfo.UserName = "";
            this.pcConfigAutotrade.SynchronizingObject = this;
            this.pcConfigAutotrade.Exited += new System.EventHandler(this.pcConfigAutotrade_Exited);
            // 
            // tSyncSignals
            // 
            this.tSyncSignals.Enabled = true;
            this.tSyncSignals.Interval = 15000;
            this.tSyncSignals.Tick += new System.EventHandler(this.tSyncSignals_Tick);
            // 
            // dateTimeDataGridViewTextBoxColumn
            // 
            this.dateTimeDataGridViewTextBoxColumn.DataPropertyName = "DateTime";
            this.dateTimeDataGridViewTextBoxColumn.HeaderText = "Fecha";
            this.dateTimeDataGridViewTextBoxColumn.Name = "dateTimeDataGridViewTextBoxColumn";
            this.dateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // monedasDataGridViewTextBoxColumn
            // 
            this.monedasDataGridViewTextBoxColumn.DataPropertyName = "Monedas";
            this.monedasDataGridViewTextBoxColumn.HeaderText = "Monedas";
            this.monedasDataGridViewTextBoxColumn.Name = "monedasDataGridViewTextBoxColumn";
            this.monedasDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Vela
            // 
            this.Vela.DataPropertyName = "Vela";
            this.Vela.HeaderText = "Vela";
            this.Vela.Name = "Vela";
            this.Vela.ReadOnly = true;
            // 
            // Accion
            // 
            this.Accion.DataPropertyName = "Accion";
            this.Accion.HeaderText = "Accion";
            this.Accion.Name = "Accion";
            this.Accion.ReadOnly = true;
            // 
            // Estado
            // 
            this.Estado.DataPropertyName = "Estado";
            this.Estado.HeaderText = "Estado";
            this.Estado.Name = "Estado";
            this.Estado.ReadOnly = true;
            // 
            // señales
            // 
            this.señales.DataSource = typeof(Señal);
            this.señales.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bsSeñales_AddingNew);
            this.señales.CurrentChanged += new System.EventHandler(this.bsSeñales_CurrentChanged);
            this.señales.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsSeñales_ListChanged);
            // 
            // señalBindingSource
            // 
            this.señalBindingSource.DataSource = typeof(Señal);
            // 
            // frmTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 521);
            this.Controls.Add(this.tlpPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTrade";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoTrading - Menú principal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTrade_FormClosing);
            this.Load += new System.EventHandler(this.frmTrade_Load);
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            this.tcInfoIzq.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpReceptor.ResumeLayout(false);
            this.tpReceptor.PerformLayout();
            this.gbReceptorCantMsg.ResumeLayout(false);
            this.gbReceptorCantMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceptorCantMSG)).EndInit();
            this.gbReceptorTiempo.ResumeLayout(false);
            this.gbReceptorTiempo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudReceptorCantSeg)).EndInit();
            this.gbRecibirDe.ResumeLayout(false);
            this.gbEnviarSeñales.ResumeLayout(false);
            this.gbEnviarSeñales.PerformLayout();
            this.gbEnviarSeñalEstado.ResumeLayout(false);
            this.gbEnviarSeñalAccion.ResumeLayout(false);
            this.gbEnviarSeñalMoneda.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbEnviarSeñalFecha.ResumeLayout(false);
            this.gbSalida.ResumeLayout(false);
            this.gbSeñales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeñales)).EndInit();
            this.tcInfoDer.ResumeLayout(false);
            this.tpTrades.ResumeLayout(false);
            this.tpTrades.PerformLayout();
            this.gbConfigVela.ResumeLayout(false);
            this.tpAutotrade.ResumeLayout(false);
            this.tpAutotrade.PerformLayout();
            this.gbAutoTrade.ResumeLayout(false);
            this.gbAutoTrade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.señales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.señalBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Diagnostics.Process pcAutoTrade;
        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.ListBox lbErrorDataConsole;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Button btnReiniciarAutotrade;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblSaldo;
        private System.Windows.Forms.Label lblTakeProfit;
        private System.Windows.Forms.Label lblStopLoss;
        private System.Windows.Forms.Label lblStopLossAcumulado;
        private System.Windows.Forms.Label lblSeñales;
        private System.Windows.Forms.GroupBox gbSalida;
        private System.Windows.Forms.GroupBox gbSeñales;
        private System.Windows.Forms.DataGridView dgvSeñales;
        private System.Windows.Forms.ListBox lbHistorial;
        private System.Windows.Forms.GroupBox gbEnviarSeñales;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtpEnviarSeñalHora;
        private System.Windows.Forms.GroupBox gbEnviarSeñalFecha;
        private System.Windows.Forms.DateTimePicker dtpEnviarSeñal;
        private System.Windows.Forms.Button btnEnviarSeñal;
        private System.Windows.Forms.GroupBox gbEnviarSeñalAccion;
        private System.Windows.Forms.ComboBox cbEnviarSeñalesAccion;
        private System.Windows.Forms.GroupBox gbEnviarSeñalMoneda;
        private System.Windows.Forms.ComboBox cbEnviarSeñalesMonedas;
        private System.Windows.Forms.Timer tFloodPrevention;
        private System.Windows.Forms.TabControl tcInfoIzq;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.BindingSource señales;
        private System.Windows.Forms.TabControl tcInfoDer;
        private System.Windows.Forms.TabPage tpTrades;
        private System.Windows.Forms.TabPage tpAutotrade;
        private System.Windows.Forms.CheckBox cbRecibirSeñales;
        private System.Windows.Forms.CheckBox cbOTC;
        private System.Windows.Forms.Button btnConfiguracion;
        private System.Windows.Forms.GroupBox gbAutoTrade;
        private System.Windows.Forms.Label lblMemoria;
        private System.Windows.Forms.Label lblResponde;
        private System.Windows.Forms.Label lblProcesosActivos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn monedasDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vela;
        private System.Windows.Forms.DataGridViewTextBoxColumn Accion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.GroupBox gbEnviarSeñalEstado;
        private System.Windows.Forms.ComboBox cbEnviarSeñalesEstado;
        private System.Diagnostics.Process pcConfigAutotrade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Saldo;
        private System.Windows.Forms.Timer tSyncSignals;
        private System.Windows.Forms.TabPage tpReceptor;
        private System.Windows.Forms.GroupBox gbRecibirDe;
        private System.Windows.Forms.ComboBox cbLectorDe;
        private System.Windows.Forms.CheckBox cbReceptorAutorizado;
        private System.Windows.Forms.CheckBox cbReceptorEscuchando;
        private System.Windows.Forms.ProgressBar pbEsperandoLector;
        private System.Windows.Forms.Label lblEsperandoReceptor;
        private System.Windows.Forms.GroupBox gbReceptorCantMsg;
        private System.Windows.Forms.Label lblReceptorMensajes;
        private System.Windows.Forms.NumericUpDown nudReceptorCantMSG;
        private System.Windows.Forms.GroupBox gbReceptorTiempo;
        private System.Windows.Forms.Label lblReceptorSegundos;
        private System.Windows.Forms.NumericUpDown nudReceptorCantSeg;
        private System.Windows.Forms.Button btnConfigurarTelegram;
        private System.Windows.Forms.Label lblMartinGale;
        private System.Windows.Forms.GroupBox gbConfigVela;
        private System.Windows.Forms.ComboBox cbVela;
        private System.Windows.Forms.Label lblVela;
        private System.Windows.Forms.BindingSource señalBindingSource;
    }
}
