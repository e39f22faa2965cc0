/*
 * Runs an external trading console process and feeds it signals gathered from a Telegram chat,
 * showing the process's state in the form. A polling loop started by ConectarCliente fetches the
 * user's chats and the newest text messages of the selected chat. Each message becomes a Señal,
 * and CargarSeñal appends new valid ones to the trade file and the bound list. IniciarProceso
 * rewrites that file without invalid lines, reloads the list and starts the process; its stderr
 * lines, parsed by pcAutoTrade_ErrorDataReceived, drive each signal's state, the balance labels
 * and the stop-loss/take-profit shutdown. The finalizo flag and the señales_guardadas counter
 * decide when a finished session restarts, and a restart goes through TerminarProceso(true), the
 * Exited event and IniciarProceso again. A 15-second timer expires stale signals, resyncs the chat
 * list and reports the process's memory and responsiveness.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

// APP EXTRA
using TLSharp.Core;
using TeleSharp.TL;
using TeleSharp.TL.Messages;
using System.Drawing;
using System.Globalization;


namespace TeleForm
{
    public partial class frmTrade : Form
    {
        /// <summary>
        /// Writer for the external process's standard input, taken from pcAutoTrade.StandardInput
        /// on each start and set to null by TerminarProceso. The stderr handler writes a single "S"
        /// line through it once the startup marker appears.
        /// </summary>
        StreamWriter streamWriter;
        string phoneNumber = string.Empty;
        /// <summary>
        /// Logged-in account whose name and phone LoadUser shows; read from the client session at
        /// load and replaced after a successful login dialog.
        /// </summary>
        TLUser user = null;
        TelegramClient telegramClient;

        /// <summary>
        /// Result carried over from earlier runs. pcAutoTrade_Exited adds saldoStopLossTemp into it
        /// and zeroes the latter, so with 5 carried and a run ending at -3, the next run starts
        /// from 2.
        /// </summary>
        double saldoStopLoss = 0;
        /// <summary>
        /// Running result of the current run, parsed from each "---&gt; Saldo:" line. Its sum with
        /// saldoStopLoss is the value the stop-loss and take-profit checks compare.
        /// </summary>
        double saldoStopLossTemp = 0;
        double saldoCuenta = 0;
        /// <summary>
        /// Limits parsed from the process's configuration lines. The stop-loss is stored positive
        /// and compared negated, so a value of 10 ends the run once the combined result reaches -10
        /// or less.
        /// </summary>
        double stoploss = 0;
        double takeProfit = 0;
        /// <summary>
        /// Seconds parsed from the process's delay line; signal times are shifted by this amount
        /// when the waiting and error lines are matched to list entries.
        /// </summary>
        int delay = 0;
        bool otc = false;
        string moneda = string.Empty;
        /// <summary>
        /// martinGale is the configured maximum number of re-entries. martinGaleAc counts losses
        /// seen while a signal is in Reinviertiendo and is zeroed whenever a signal moves to
        /// Ejecutando.
        /// </summary>
        int martinGale = 0;
        int martinGaleAc = 0;
        /// <summary>
        /// Signal file. IniciarProceso rewrites it with only valid lines before each start, and
        /// CargarSeñal appends every new signal that did not come from it.
        /// </summary>
        string archivo_trade = "trade.txt";
        string archivo_exe = "autotrade.exe";
        string archivo_vars = "vars.dat";
        string hash = string.Empty;
        /// <summary>
        /// Number of signals appended to the file since the last start. IniciarProceso resets it,
        /// and a positive value is what allows a finished session to restart.
        /// </summary>
        int señales_guardadas = 0;
        /// <summary>
        /// Set by TerminarProceso(true) and consumed by pcAutoTrade_Exited, which then starts the
        /// process again; this is how a kill becomes a restart.
        /// </summary>
        bool reiniciar = false;
        /// <summary>
        /// True once the process reports its session ended, or when no valid signal was found to
        /// start with. Together with señales_guardadas it gates automatic restarts, and Finalizo
        /// mirrors it in the "Puede reiniciarse" checkbox.
        /// </summary>
        bool finalizo = false;
        /// <summary>
        /// Start failures counted by IniciarProceso's catch blocks; once it reaches 5 the retries
        /// stop.
        /// </summary>
        int intentos_inicio = 0;
        /// <summary>
        /// Guard against starting twice. IniciarProceso only acts while it is true and clears it
        /// after Start, pcAutoTrade_Exited sets it again, and TerminarProceso only kills while it
        /// is false.
        /// </summary>
        bool proceso_finalizado = true;
        /// <summary>
        /// While flood_prevention is true, IniciarMensajesAsync makes no requests; flood_time is
        /// the remaining wait that tFloodPrevention_Tick counts down.
        /// </summary>
        bool flood_prevention = false;
        TimeSpan flood_time = TimeSpan.Zero;
        /// <summary>
        /// Polling interval in seconds and number of newest messages fetched per poll. The numeric
        /// controls overwrite them, and the loop reads them on each pass, so a change applies from
        /// the next wait.
        /// </summary>
        int receptor_segundos = 30;
        int receptor_mensajes = 10;

        DataTable dataTable = new DataTable("Señales");
        /// <summary>
        /// Chats from the most recent dialogs fetch. The polling loop replaces the whole list, and
        /// CargarChats, BuscarChat and ExisteChatConEseNombre all search it by title.
        /// </summary>
        List<TeleSharp.TL.TLAbsChat> chats = new List<TeleSharp.TL.TLAbsChat>();

        enum ControlEnableType 
        {
            Program,
            ConfigProgram,
            Signal,
            Telegram
        }

        /// <summary>
        /// Chat whose messages are read. It is set only when the combo selection maps to a chat;
        /// while it is null, polling still refreshes chats but reads no messages.
        /// </summary>
        TeleSharp.TL.TLAbsChat chat = null;

        /// <summary>
        /// Application credentials passed to each TelegramClient built in frmTrade_Load.
        /// </summary>
        string apiHash = "YOUR_API_HASH";
        int apiId = 0;

        public frmTrade()
        {
            InitializeComponent();
        }





        private void frmTrade_Load(object sender, EventArgs e)
        {

            // The session user is read from this first client, before the authorization check, so
            // it is what LoadUser shows even if the branch below replaces the client.
            telegramClient = new TelegramClient(apiId, apiHash); // Creates client instance
            user = telegramClient.Session.TLUser; // Sets the user instance.

            DateTime expiracion = new DateTime(telegramClient.Session.SessionExpires);

            Debug.WriteLine("Expira:" + expiracion.Date.ToString() + " a las: " + expiracion.TimeOfDay.ToString());
            // An authorized session connects and starts polling directly. Otherwise a new client
            // with a file-backed session is built, and ConectarCliente(true) opens the login
            // dialog after connecting.
            if (telegramClient.IsUserAuthorized())
            {                
                ConectarCliente();
            }            
            else
            {
                CambiarEstado("El cliete no está autorizado para iniciar sesión.");
                CambiarEstado("Reconectando...");
                FileSessionStore session = new FileSessionStore();
                telegramClient = new TelegramClient(apiId, apiHash, session);
                ConectarCliente(true);
            }
                      

            // The grid has AutoGenerateColumns off, so only the six designed columns show, each
            // matched to a Señal property by DataPropertyName.
            dgvSeñales.DataSource = señales;

            
            if (user != null)
                LoadUser(); // Loads user if it is not null.
            

            // IniciarProceso loads the file's signals and starts the process first, then the
            // combos are filled, then CargarChats syncs whatever chats are known. chats is filled
            // only by the polling loop, so this call may find none and show the waiting indicator
            // until a later tSyncSignals tick.
            IniciarProceso();
            InicializarControles();
            CargarChats();
        }
        
        /// <summary>
        /// Abre un formulario que maneja la lógica de login de Telegram.
        /// El manejo de estados de logueo está dentro del formlulario y luego de cerrarse, 
        /// se verifica si el usuario está logueado o no.
        /// </summary>
        void CambiarUsuario()
        {
            frmLoguear frmLoguear = new frmLoguear(telegramClient);
            // Only a dialog result of OK with a non-null User changes anything; cancelling keeps
            // the current user and chats.
            if (frmLoguear.ShowDialog() == DialogResult.OK)
            {
                if (frmLoguear.User != null)
                {
                    user = frmLoguear.User;
                    LoadUser();
                    // Clearing chats before CargarChats empties the combo: its second pass removes
                    // every title, the selection becomes null, and the waiting indicator shows
                    // until the next poll refills chats.
                    chats.Clear();
                    CargarChats();
                    CambiarEstado("Sesión guardada.");
                    
                }
                

            }
            

        }

        void ConectarCliente(bool autorizar = false)
        {
            try
            {
                // Invoke runs the async lambda on the UI thread, and its awaits resume through the
                // form's synchronization context, so the control updates in IniciarMensajesAsync
                // stay on that thread. Invoke returns at the first await that does not complete at
                // once, leaving the loop running for the form's lifetime.
                Invoke(new System.Action(async () => { // This ensures that we're running on the same thread as the UI, because we don't want to change UI stuff on a background thread.
                    try
                    {
                        // A failed connection is only logged; the loop below still starts, and
                        // each pass checks authorization again.
                        await telegramClient.ConnectAsync();
                        if (autorizar)
                            CambiarUsuario();
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine("Error al conectar: " + ex.Message);
                    }

                    // Endless poll. Only InvalidOperationException and NullReferenceException are
                    // swallowed per pass; any other exception leaves the loop and polling stops.
                    // The wait is recomputed each pass, so 45 in the control gives a 45000 ms
                    // delay next time.
                    while (true)
                    {
                        try
                        {
                            await IniciarMensajesAsync();
                        }
                        catch (InvalidOperationException ex)
                        {
                            Debug.WriteLine("Excepcion en mensaje: "+ex.Message);
                        }
                        catch (NullReferenceException ex)
                        {
                            Debug.WriteLine("Excepción en mensaje"+ex.Message);
                        }
                        await Task.Delay(receptor_segundos*1000); // esperar para checkear mensajes.

                    }

                    
                }));
            }
            catch (InvalidOperationException ex)
            {
                Debug.WriteLine(ex.Message); // No se si manejar esta excepción ya que me podrían reportar mas bugs y no me doy ni cuenta.
            }
        }

        private async Task IniciarMensajesAsync()
        {
            Debug.WriteLine(DateTime.Now.TimeOfDay.ToString()+": Iniciando método receptor de mensajes.. Proximo en: "+ receptor_segundos.ToString() + " y leer "+ receptor_mensajes.ToString()+ " mensajes.");
            // Nothing is requested while flood prevention is on or when there is no client; the
            // restart check at the end still runs.
            if (telegramClient != null && !flood_prevention)
            {
                Debug.WriteLine("Cliente autorizado: "+ telegramClient.IsUserAuthorized().ToString());
                if (telegramClient.IsUserAuthorized())
                {
                    var dialogs = await telegramClient.GetUserDialogsAsync();
                    
                    // Both response shapes carry a Chats collection; the conditional picks
                    // whichever type came back, and the result replaces the previous chats
                    // entirely.
                    chats = (dialogs is TLDialogsSlice ? (dialogs as TLDialogsSlice).Chats : (dialogs as TLDialogs).Chats).ToList(); // Con muchos chats llega una parte.

                    if (chat != null)
                    {
                        // GetChatID gives -1 for chat types it does not know, which skips reading.
                        int chat_id = GetChatID(chat);
                        if (chat_id != -1)
                        {
                            TLAbsMessages messages = null;
                            // Plain groups are addressed by id alone, while channels also need the
                            // access hash, so the two kinds take separate requests. A
                            // TLChannelForbidden matches neither branch and is not read.
                            if (chat is TLChat)
                            {
                                // Asks for at most receptor_mensajes of the newest messages.
                                // Re-reading the same messages on each pass adds nothing twice,
                                // because CargarSeñal drops signals already in the list.
                                messages = await telegramClient.GetHistoryAsync(new TLInputPeerChat() { ChatId = chat_id }, 0, -1, 0, receptor_mensajes, 0, 0);
                                var slice = messages is TLMessagesSlice ? (messages as TLMessagesSlice).Messages : (messages as TLMessages).Messages; // Con historial más largo llega una parte.
                                foreach (var mess in slice)
                                {
                                    if (mess is TLMessage)
                                    {
                                        var messageT = mess as TLMessage;
                                        // Only text messages are used; any message carrying media
                                        // is skipped. Each text becomes a Señal built with false
                                        // as its second argument, whereas file lines use true;
                                        // CargarSeñal then rejects invalid or expired ones.
                                        if (messageT.Media == null)
                                        {
                                            Debug.WriteLine(messageT.Message);

                                            Señal signal = new Señal(messageT.Message, false);
                                            CargarSeñal(signal, false);
                                        }

                                    }
                                }
                            }
                            else if (chat is TLChannel)
                            {
                                long? hash = GetChannelAccessHash(chat);
                                if (hash != null)
                                {
                                    messages = await telegramClient.GetHistoryAsync(new TLInputPeerChannel() { ChannelId = chat_id, AccessHash = (long)hash }, 0, -1, 0, receptor_mensajes, 0, 0);
                                    // The channel branch reads its Messages from a
                                    // TLChannelMessages result.
                                    TLChannelMessages channelMessages = messages as TLChannelMessages;
                                    foreach (var mess in channelMessages.Messages)
                                    {
                                        if (mess is TLMessage)
                                        {
                                            var messageT = mess as TLMessage;
                                            if (messageT.Media == null)
                                            {
                                                Debug.WriteLine(messageT.Message);

                                                Señal signal = new Señal(messageT.Message, false);
                                                CargarSeñal(signal, false);
                                            }

                                        }
                                    }                                
                                }
                                
                            }
                        }

                    }
                    


                }

            }
            
            // New signals saved while a finished session waits trigger a restart here, at most
            // once per poll.
            if (finalizo && señales_guardadas > 0)
                ReiniciarProceso();
        }




        void CargarChats() // Carga chats. Se debe de hacer cada tanto.
        {

            try
            { 
                String nombres = string.Empty;
                // First pass: each titled chat not yet in the combo is added. Items.Contains keeps
                // duplicate titles to one entry, and chats with an empty title (types GetChatTitle
                // does not know) never appear.
                foreach (var chat in chats)
                {                

                    string title = GetChatTitle(chat);
                    if (title != string.Empty)
                    {
                        if (!cbLectorDe.Items.Contains(title))
                            cbLectorDe.Items.Add(title);
                        else if (cbLectorDe.Items.Contains(title) && !ExisteChatConEseNombre(title)) // Si existe, y se encuentra una diferencia, se borra.
                        {
                            cbLectorDe.Items.Remove(title);
                        }
                            
                    }
                    
                }
                // Second pass works on a copy made by ToList, because removing from Items while
                // enumerating it directly would throw. Any title with no matching chat is removed.
                foreach (string title in cbLectorDe.Items.Cast<string>().ToList()) // Se borran los chats que ya no están.
                    if (!ExisteChatConEseNombre(title))
                        cbLectorDe.Items.Remove(title);

                // With nothing selected, choosing index 0 fires cbLectorDe_SelectedIndexChanged,
                // which sets chat; an empty combo shows the waiting indicator instead. An existing
                // selection is left untouched.
                if (cbLectorDe.SelectedItem == null)
                {
                    if (cbLectorDe.Items.Count > 0)
                    {
                        cbLectorDe.SelectedIndex = 0;
                        gbRecibirDe.Enabled = true;
                        Esperando(false);
                    }
                    else
                    {
                        Esperando(true);
                    }
                    
                }


            }
            catch(NullReferenceException e)
            {Debug.WriteLine("Error al cargar los chats. M: "+e.Message); }
            catch (IndexOutOfRangeException e)
            { Debug.WriteLine("Error al cargar los chats. M: " + e.Message); }
            
        }

        /// <summary>
        /// Linear scan by exact title; returns true as soon as any chat matches.
        /// </summary>
        bool ExisteChatConEseNombre(string title)
        {
            foreach (var chat in chats)
            {
                if (GetChatTitle(chat) == title)
                {
                    return true;
                }
            }
            return false;
        }
       



        /// <summary>
        /// Raised on the UI thread because SynchronizingObject is the form. The current run's
        /// result is folded into the carried total, so afterwards the label reads like "2 + 0 = 2".
        /// </summary>
        private void pcAutoTrade_Exited(object sender, EventArgs e)
        {

            CambiarEstado("El programa se cerró correctamente.");
            saldoStopLoss += saldoStopLossTemp;
            saldoStopLossTemp = 0;

            double temp = this.saldoStopLoss + this.saldoStopLossTemp;
            lblStopLossAcumulado.Text = "StopLoss (acumulado): " + this.saldoStopLoss + " + " + this.saldoStopLossTemp + " = " + temp;

            // Allows IniciarProceso again. When the exit came from TerminarProceso(true), the flag
            // below restarts the process at once; otherwise it stays stopped.
            proceso_finalizado = true;
            
            if (reiniciar)
            {
                reiniciar = false;
                IniciarProceso();
            }

        }

        /// <summary>
        /// Each line the process writes to stderr arrives here on the UI thread. Every block below
        /// looks for its own marker text and reads values by position after splitting on single
        /// spaces, so extra spaces in a line would shift every index.
        /// </summary>
        private void pcAutoTrade_ErrorDataReceived(object sender, System.Diagnostics.DataReceivedEventArgs e)
        {
            try
            {
         
            // Caps the console at a little over a hundred lines: once it holds 101 entries, the
            // next line clears it and becomes the only entry.
            if (lbErrorDataConsole.Items.Count > 100) // Limpiar mensajes almacenados en list box.
                lbErrorDataConsole.Items.Clear();

            lbErrorDataConsole.Items.Add(e.Data);
            lbErrorDataConsole.TopIndex = lbErrorDataConsole.Items.Count - 1;

            // When this marker appears, the process is answered with "S" on its standard input,
            // and the start is recorded in the history.
            if (e.Data.Contains("America/Argentina/Buenos_Aires"))
            { 
                streamWriter.WriteLine("S");
                CambiarEstado("Iniciado correctamente.");
            }



            if (e.Data.Contains("Delay em (segundos):")) // Variables de configuración al iniciar.
            {
                
                try
                {
                    // The delay is the sixth space-separated word; a non-numeric value is logged,
                    // and delay keeps its previous value.
                    string[] variables = e.Data.Split(' ');
                    delay = Convert.ToInt32(variables[5]);
                }
                catch (FormatException ex)
                {
                    Debug.WriteLine("Error al intentar recuperar el delay debido a un fallo de conversión.");
                }
                
            }
            if (e.Data.Contains("Moeda: "))
            {
                string[] variables = e.Data.Split(' ');
                moneda = variables[3];

            }
            if (e.Data.Contains("Expiração:"))
            {
                string[] variables = e.Data.Split(' ');
                // The first '-'-separated part of the fourth word, prefixed with "M", must name a
                // Vela member, for example "5" gives M5; Enum.Parse throws for anything else. The
                // result goes to the static Señal.Vela_config, which cbVela_SelectedIndexChanged
                // also writes, so the latest writer wins.
                string[] exp_values = variables[3].Split('-');

                Señal.Vela_config = (Vela)Enum.Parse(typeof(Vela), "M"+exp_values[0]);

                lblVela.Text = "Vela: M"+exp_values[0];
            }

            if (e.Data.Contains("Max. martingale:"))
            {
                try
                {
                    string[] variables = e.Data.Split(' ');
                    martinGale = Convert.ToInt32(variables[4]);
                    lblMartinGale.Text = "Max. martingale: " + martinGale;
                }
                catch (FormatException)
                {
                    CambiarEstado("No se pudo obtener el valor máximo de MartinGale.");
                }
                catch (NullReferenceException)
                {
                    CambiarEstado("Error al obtener el valor máximo de MartinGale.");
                }
            }           

            // The plain balance line is kept apart from the "---> Saldo:" running-result line
            // handled further down. Values are parsed with the invariant culture, so '.' is the
            // decimal separator whatever the system locale.
            if ((e.Data.Contains("Saldo:")) && !(e.Data.Contains("---> Saldo:")))
            {
                string[] variables = e.Data.Split(' ');
                saldoCuenta = double.Parse(variables[3].ToString(), CultureInfo.InvariantCulture);
                lblSaldo.Text = "Saldo (en cuenta): "+this.saldoCuenta+" "+moneda;
            }

            if (e.Data.Contains("Stop loss em (valor):"))
            {
                string[] variables = e.Data.Split(' ');
                // The configured stop-loss is shown with a leading minus but stored positive; the
                // running check negates it.
                stoploss = double.Parse(variables[6].ToString(), CultureInfo.InvariantCulture);
                lblStopLoss.Text = "Stop loss (configurado): -" + this.stoploss.ToString();
            }

            if (e.Data.Contains("Take profit em (valor):"))
            {
                string[] variables = e.Data.Split(' ');
                takeProfit = double.Parse(variables[6].ToString(), CultureInfo.InvariantCulture);
                lblTakeProfit.Text = "Take profit (configurado): " + this.takeProfit;
            }

            if (e.Data.Contains("Trabalhar em OTC:"))
            {
                string[] variables = e.Data.Split(' ');
                // OTC counts as on when the sixth word contains "SIM".
                otc = variables[5].Contains("SIM");
                cbOTC.Checked = otc;
                cbOTC.Text = "OTC: ";
            }

            if (e.Data.Contains("Aguardando horário:"))  // 09-11-2017 13:31:52
            {
                try
                {

                    // Cuando el bot comienza a esperar el horario de cada señal. (Ejem: Aguardando horário: 09/11/2017 19:43:00 | EURGBP-OTC M5 CALL )
                    string[] variables = e.Data.Split(' ');
                    // The date word is split on '/', and its three parts are compared as integers,
                    // position by position, with the first three comma-separated fields of each
                    // signal's file string.
                    string[] fecha = variables[5].Split('/');
                    string dateTime = variables[6];
                    string monedas = variables[8];
                    string vela = variables[10];

                    foreach (Señal signal in señales.List)
                    {
                        string[] signal_value = signal.GetFileString().Split(',');
                        if (Convert.ToInt32(fecha[0]) == Convert.ToInt32(signal_value[0]) && Convert.ToInt32(fecha[1]) == Convert.ToInt32(signal_value[1]) &&  Convert.ToInt32(fecha[2]) == Convert.ToInt32(signal_value[2]))
                        {
                            // The logged time plus delay must equal the signal's time at minute
                            // resolution: with delay 30, a logged 19:42:30 becomes 19:43:00 and
                            // matches a signal stored for 19:43.
                            DateTime resolve_datetime = DateTime.Parse(dateTime).AddSeconds(delay);
                            if (resolve_datetime.ToShortTimeString() == Convert.ToDateTime(signal_value[3]).ToShortTimeString())
                            {
                                if (monedas.Contains("-OTC"))
                                    monedas = monedas.Replace("-OTC", "");
                                // The currency (word 8, without its "-OTC" suffix) and word 10
                                // must equal fields 4 and 5 of the file string; the first signal
                                // that matches is set to Esperando.
                                if (signal_value[4] == monedas && signal_value[5] == vela)
                                {
                                    ModificarEstadoSeñal(signal, TeleForm.Estado.Esperando);
                                    // Stopping at the first match also ends the foreach right
                                    // after ModificarEstadoSeñal reassigns a list item. Continuing
                                    // to enumerate the same list after that change would throw.
                                    break;
                                }
                                   
                            }
                        }
                    }

                }
                catch (FormatException)
                {
                    Debug.WriteLine("Error al intentar ejecutar una operación.");
                    CambiarEstado("Ocurrió un error al intentar convertir un dato.");
                }
            }


          
            // Lines carrying this error marker, apart from the four excluded messages, point at
            // one order: word 15 holds its h:m:s time, word 17 the currency and word 19 the
            // compared field.
            if (e.Data.Contains("ERROE: ERRO"))
            {
                try
                {
                    if (!e.Data.Contains("ERRO: Não pode fazer o trade, problema a corretora") && !e.Data.Contains("ERROR: Ativo NAO existe na corretora verifique") && !e.Data.Contains("ERROR: POSSIVEIS PROBLEMAS, COM A INTERNET, VERIFIÇÃO NÃO PODE SER EFETUADA.") && !e.Data.Contains("ERROR: None"))
                    {
                        string[] variables = e.Data.Split(' ');
                        string[] fecha = variables[15].Split(':');
                        string hora = fecha[0];
                        string minutos = fecha[1];
                        string segundos = fecha[2];
                        TimeSpan datetime = new TimeSpan(Convert.ToInt32(hora), Convert.ToInt32(minutos), Convert.ToInt32(segundos));

                        string monedas = variables[17];
                        string vela = variables[19];

                        foreach (Señal signal in señales.List)
                        {

                            // Here the signal's time minus delay must equal the logged time to the
                            // second: a signal at 19:43:00 with delay 30 matches only 19:42:30.
                            DateTime datetime_resolve = signal.DateTime.Subtract(new TimeSpan(0, 0, delay));
                            string[] signal_value = signal.GetFileString().Split(',');
                            if (datetime_resolve.TimeOfDay == datetime)
                            {
                                if (monedas.Contains("-OTC")) // Eliminar el -OTC. porque trae problemas al comparar.
                                    monedas = monedas.Replace("-OTC", "");
                                if (signal_value[4] == monedas && signal_value[5] == vela)
                                {
                                    ModificarEstadoSeñal(signal, TeleForm.Estado.Error);
                                    break;
                                }
                                   
                            }
                        }
                    }
                }
                catch (FormatException)
                {
                    Debug.WriteLine("Error al realizar operación split.");
                }
            }

           


            // ------------------------- AL OBTENER EL RESULTADO DE LA OPERACION-------------------
            if ((e.Data.Contains("---> Ordem:") && (e.Data.Contains("LOSS"))) || (e.Data.Contains("---> Ordem:") && (e.Data.Contains("WIN"))))
            {

                
                // Result lines: word 16 is the payout and word 19 the balance after the order,
                // both parsed with the invariant culture.
                string[] variables = e.Data.Split(' ');
  
              
                double pagamento = double.Parse(variables[16].ToString(), CultureInfo.InvariantCulture);
                double saldo_actual = double.Parse(variables[19].ToString(), CultureInfo.InvariantCulture);


                if (e.Data.Contains("LOSS"))
                {               
                    // Signals are scanned in list order, and only the first one in Ejecutando or
                    // Reinviertiendo is touched. With martinGale 2, the first loss moves a signal
                    // from Ejecutando to Reinviertiendo, the second raises the counter to 1, and
                    // the third raises it to 2 and marks the signal Perdedor. With martinGale 0, a
                    // loss goes straight to Perdedor.
                    foreach (Señal signal in señales) // Obtener el estado.
                    {

                        if (signal.Estado == TeleForm.Estado.Ejecutando)
                        {
                            
                            // Verificar si la vela corresponde a una que no tiene martingale. Ejem: 19:54 y 19:56 no tienen.
                            
                            ModificarEstadoSeñal(signal, martinGale == 0 ? TeleForm.Estado.Perdedor : TeleForm.Estado.Reinviertiendo, saldo_actual);
                          
                            break;
                        }
                        else if (signal.Estado == TeleForm.Estado.Reinviertiendo)
                        {
                            // Aún queda martingale, se incrementa el contador.
                            martinGaleAc++;
                            if (martinGaleAc >= martinGale)
                            {
                                // No se puede seguir reinviertiendo. Entonces acá no tiene mas martigale y se marca como perdedora. Si el martin gale es 0 entonces pasa de ejecutando a perdedor.
                                ModificarEstadoSeñal(signal, TeleForm.Estado.Perdedor, saldo_actual);
                            }
                            break;
                        }
                    }
                }
                else if (e.Data.Contains("WIN"))
                {

                    // A win settles the first signal still executing or re-entering and records
                    // the payout as its Saldo.
                    foreach (Señal signal in señales)
                    {
                        
                        if (signal.Estado == TeleForm.Estado.Ejecutando || signal.Estado == TeleForm.Estado.Reinviertiendo)
                        {
                            
                            ModificarEstadoSeñal(signal, TeleForm.Estado.Ganador, pagamento);
                            break;
                        }
                        
                        
                    }
                }
                

            }

        
            
            // An order opening: the part of word 12 before '/' is parsed as a time, and the first
            // Esperando signal with exactly that time of day becomes Ejecutando. No delay shift is
            // applied here, and the martingale counter restarts for the new order.
            if (e.Data.Contains("| ---> Abrindo entradas: Servidor: "))
            {   
                // Cada vez que se inicia un trade (CALL o PUT) y cambia el estado de la señal a EJECUTANDO. 
                string[] variables = e.Data.Split(' ');
                string[] fecha = variables[12].Split('/');
                DateTime datetime = DateTime.Parse(fecha[0]);

                foreach(Señal signal in señales.List)
                {
                    if ((signal.DateTime.TimeOfDay == datetime.TimeOfDay) && signal.Estado == TeleForm.Estado.Esperando)
                    {
                            ModificarEstadoSeñal(signal, TeleForm.Estado.Ejecutando);
                            martinGaleAc = 0; // Reseteo el martigale.
                            break;

                    }
                }
                
             

            }

            // ------------ HASTA ACÁ TENGO LA INFO DE SALDO (ACTUAL y STOP LOSS), TAKE PROFIT ) -------  
            
            /*
             06-11-2017 11:52:10 | ---> Saldo:  0 - Perda de:  0
                 06-11-2017 11:52:10 | ---> Lucro:  0 - % de Lucro: 0
                 06-11-2017 11:52:10 | ---> Aguardando:  1 -- Abertas: 0/2
                 06-11-2017 11:52:10 | |--> WIN: 0
                 06-11-2017 11:52:10 | |--> LOSS: 0
                 06-11-2017 11:52:10 | |--> EMPATE: 0
                 06-11-2017 11:52:10 | ---> PlacarBot: 0/0/0/0
             */
            if ((e.Data.Contains("---> Saldo:")))
            {
                string[] variables = e.Data.Split(' ');
                // The ninth word is the current run's result; the combined total decides whether
                // the run must stop.
                saldoStopLossTemp = double.Parse(variables[8].ToString(), CultureInfo.InvariantCulture);
                
                double temp = saldoStopLoss + saldoStopLossTemp;
                lblStopLossAcumulado.Text = "StopLoss (acumulado): "+this.saldoStopLoss +" + "+ this.saldoStopLossTemp+" = "+temp;
                // Stop-loss is checked before take-profit, so when both hold, the stop-loss
                // message is the one shown. Both paths kill without restart and call
                // Finalizo(false), which keeps new signals from restarting the process
                // automatically; the restart button, after its confirmation, can start it again.
                if (temp <= stoploss * -1)
                {
                    TerminarProceso(false);
                    CambiarEstado("El programa se cerró debido a que superó el stop loss configurado.");
                    Finalizo(false);
                }
                else if (temp >= takeProfit)
                {
                    TerminarProceso(false);
                    CambiarEstado("El programa se cerró debido a que hubo demasiado takeprofit.");
                    Finalizo(false);
                }
            }         
            


            // --- IQ OPTION TERMINA LA CUENTA DE ORDENES PARA ESTA SESSION ---
            if (e.Data.Contains("Finalizando a execução dos trade dessa sessão"))
            {
                
                // A finished session restarts right away when new signals were saved meanwhile.
                // Otherwise finalizo stays true, and the next saved signal triggers the restart
                // from the polling loop or from the list's change event.
                Finalizo(true);
                

                if(señales_guardadas > 0)
                    ReiniciarProceso();


            }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException anywhere above is reported in a message box instead of
                // propagating.
                MessageBox.Show("Se produjo un error debido a que la consola se cerró de forma inesperada.", "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Standard output is read asynchronously from the start, but its lines are discarded here;
        /// all parsing uses stderr.
        /// </summary>
        private void pcAutoTrade_OutputDataReceived(object sender, System.Diagnostics.DataReceivedEventArgs e)
        {

        }

        /// <summary>
        /// Shows the waiting indicator and disables the chat and reading settings, or does the
        /// reverse.
        /// </summary>
        private void Esperando(bool value)
        {
            pbEsperandoLector.Visible = value;
            lblEsperandoReceptor.Visible = value;
            gbRecibirDe.Enabled = !value;
            gbReceptorCantMsg.Enabled = !value;
            gbReceptorTiempo.Enabled = !value;
        }

        private void Finalizo(bool value)
        {
            finalizo = value;
            cbRecibirSeñales.Checked = value;
        }

        /// <summary>
        /// Appends a line stamped with the current time of day and scrolls the history to it.
        /// </summary>
        private void CambiarEstado(string estado)
        {
            lbHistorial.Items.Add("["+DateTime.Now.TimeOfDay.ToString()+"]: "+estado);
            lbHistorial.TopIndex = lbHistorial.Items.Count - 1;
        }

        /// <summary>
        /// Checks for any running process with the executable's name, not only the one this form
        /// started. If one exists, it is killed with the restart flag set, and pcAutoTrade_Exited
        /// starts the new run; otherwise the start happens directly.
        /// </summary>
        private void ReiniciarProceso()
        {
            if (ProcesoActivo())
            {
                TerminarProceso(true);
            }
            else
                IniciarProceso();
        }
        private void IniciarProceso()
        {
            /*
             Modificar señales antes de guardarlas en el archivo de texto. Eliminar las que están expiradas.

             Corroborar que la hora actual sea la misma o menor al datetime. 
             Si es la misma se debe de evaluar si el now.timeofday es menor a la del datetime.             
             */
            

            try
            {
                // Does nothing while a run started here has not exited.
                if (proceso_finalizado)
                {
                    // Each line is parsed as a file signal. Lines that fail IsValid, such as
                    // malformed or expired ones, are collected and then removed, one occurrence
                    // per collected entry, before the file is rewritten.
                    List<string> lista_señales = File.ReadAllLines(archivo_trade).ToList();

                    List<string> eliminar = new List<string>();

                    foreach (string signal in lista_señales)
                    {
                        Señal temp = new Señal(signal, true);
                        if (!temp.IsValid())
                        {
                            eliminar.Add(signal);
                        }
                    }
                    foreach (var elim in eliminar)
                    {
                        if (eliminar.Contains(elim))
                            lista_señales.Remove(elim);
                    }


                    // The file is truncated, refilled and then read back; from here on it holds
                    // only valid lines.
                    File.WriteAllText(archivo_trade, string.Empty);
                    File.AppendAllLines(archivo_trade, lista_señales);

                    lista_señales = File.ReadAllLines(archivo_trade).ToList();
                    if (lista_señales.Count > 0)
                    {

                        // Finalizo(false) and the zeroed counter come before the list is refilled,
                        // so the ItemAdded events raised by each CargarSeñal cannot trigger
                        // ReiniciarProceso from inside this start. Signals from the file are
                        // loaded with deArchivo true, so they are neither appended again nor
                        // counted.
                        Finalizo(false);

                        lblSeñales.Text = "Señales no cargadas: 0";
                        señales_guardadas = 0;

                        // GUI - Cargando las señales...
                        señales.Clear();
                        foreach (string signal in lista_señales)
                        {
                            CargarSeñal(new Señal(signal, true), true);

                        }
                        CambiarEstado("Iniciando...");

                        // Reading stderr and stdout has to begin after Start; stderr lines then
                        // flow into pcAutoTrade_ErrorDataReceived. The stdin writer is kept for
                        // the reply sent on the startup marker.
                        pcAutoTrade.Start();
                        pcAutoTrade.BeginErrorReadLine();
                        pcAutoTrade.BeginOutputReadLine();

                        
                        lblProgram.Text = "Programa: " + pcAutoTrade.ProcessName;

                        streamWriter = pcAutoTrade.StandardInput;

                        if (eliminar.Count > 0)
                            CambiarEstado("Se eliminaron " + eliminar.Count.ToString() + " señales incorrectas.");

                        // Cleared only after a successful start; pcAutoTrade_Exited sets it back.
                        proceso_finalizado = false;
                        
                    }
                    else
                    {
                        // Se cargó señales antes de inicializar el programa pero no se inicializó debido a que no hay señales validas o el archivo está vacío.
                        CambiarEstado("No se inició porque el archivo trades.txt está vacío.");
                        // An empty file marks the session finished, so the next saved signal
                        // starts the process through the restart checks.
                        Finalizo(true);
                        
                    }
                }
            }
            catch(InvalidOperationException e)
            {
                // Each failure raises the counter and retries recursively while it is below 5;
                // starting from 0, five failing attempts are made in all.
                CambiarEstado("No se pudo ejecutar el programa debido a un error interno.");
                intentos_inicio++;
                CambiarEstado("Reintentando..." + intentos_inicio.ToString()+"/5");
                if (intentos_inicio < 5)
                {
                    IniciarProceso();
                }
                else
                    CambiarEstado("El proceso no se iniciará debido a demasiados intentos fallidos.");
            }
            catch (FileNotFoundException ex)
            {
                // A missing file is created empty before retrying, so the retry normally takes the
                // empty-file path instead of failing again. This catch has to stay before the
                // IOException one, because FileNotFoundException derives from IOException.
                if (!File.Exists(archivo_trade))
                    File.AppendAllText(archivo_trade, "");
                intentos_inicio++;
                CambiarEstado("Arhivo + "+archivo_trade+" no encontrado. Reintentando..." + intentos_inicio.ToString() + "/5");
                if (intentos_inicio < 5)
                {
                    IniciarProceso();
                }
                else
                    CambiarEstado("El proceso no se iniciará debido a demasiados intentos fallidos.");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Starting the executable failed at system level; the user may choose to restart
                // the whole application.
                CambiarEstado("Se produjo un error grave al iniciar el programa.");
                DialogResult opt = MessageBox.Show("Error del sistema producido al iniciar el programa.\n\n¿Quieres reiniciar la aplicación?", "Error.", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (opt == DialogResult.Yes)
                    Application.Restart();
            }
            catch (System.IO.IOException)
            {
                CambiarEstado("El programa no se inició por un problema interno en el sistema de archivos.");
                // Esta excepción sucede debido a un case del binding source ListChangeType. Es cuando estoy modificando la lista hasta un determinado punto y el
                // autotrade programa ejecuta las funciones antes de que los índices se hayan estabilizado. Problema de "tiempos" en la app.
            }
        }

        /// <summary>
        /// Starts the separate configuration program, which has no redirected streams; only its
        /// exit is observed.
        /// </summary>
        private void IniciarProcesoConfig()
        {
            try
            {
                btnConfiguracion.Enabled = false;
                pcConfigAutotrade.Start(); // pcConfigAutotrade_Exited habilita el botón al salir.
            
            }
            catch (InvalidOperationException e)
            {
                MessageBox.Show("La aplicación de configuración no se pudo ejecutar correctamente. \n\nDetalles: "+e.Message, "Error fatal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private bool ProcesoActivo()
        {

            // Matches any process named "autotrade", regardless of who started it; the name is
            // given without the .exe extension.
            Process[] procesosByName = Process.GetProcessesByName("autotrade");


            if (procesosByName.Length > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Kills only while a run started here is live. Reads are cancelled and the writer dropped
        /// first, so no further lines are handled; the console is cleared, and conReinicio is
        /// stored for pcAutoTrade_Exited, which runs after Kill. Refresh discards cached process
        /// information before the kill.
        /// </summary>
        private void TerminarProceso(bool conReinicio = false)
        {
            if (ProcesoActivo())
            {
                try
                {
                    if (!proceso_finalizado)
                    {
                        CambiarEstado("Cerrando programa...");
                        reiniciar = conReinicio;
                        pcAutoTrade.CancelErrorRead();
                        pcAutoTrade.CancelOutputRead();
                        lbErrorDataConsole.Items.Clear();
                        streamWriter = null;

                        pcAutoTrade.Refresh();
                        pcAutoTrade.Kill();

                    }
                    
                }
                catch (InvalidOperationException)
                {
                    CambiarEstado("Ocurrió un error al intentar detener el proceso.");
                }
            }

        }
        
        /// <summary>
        /// Both overloads treat two signals as the same when their file strings are equal. They
        /// rebuild the list of strings on every call, so each check is linear in the number of
        /// listed signals.
        /// </summary>
        bool ExisteSeñal(string señal)
        {
            List<string> existe = new List<string>();
            foreach (Señal s in señales.List)
                existe.Add(s.GetFileString());


            return existe.Contains(señal);
        }

        bool ExisteSeñal(Señal señal)
        {
            List<string> existe = new List<string>();
            foreach (Señal s in señales.List)
                existe.Add(s.GetFileString());

            return existe.Contains(señal.GetFileString());
        }
        
        /// <summary>
        /// MinDate stops a past date from being picked for a manual signal. Selecting in cbVela
        /// runs cbVela_SelectedIndexChanged, so Señal.Vela_config takes the first listed Vela.
        /// </summary>
        void InicializarControles()
        {
            dtpEnviarSeñal.MinDate = DateTime.Now;
            cbEnviarSeñalesAccion.DataSource = Enum.GetValues(typeof(Accion));
            cbEnviarSeñalesEstado.DataSource = Enum.GetValues(typeof(Estado));
            cbVela.DataSource = Enum.GetValues(typeof(Vela));
            cbEnviarSeñalesAccion.SelectedIndex = 0;
            cbEnviarSeñalesMonedas.SelectedIndex = 0;
            cbVela.SelectedIndex = 0;

            

            // The saved interval is copied only when it lies in the control's range, with 120
            // excluded. The default 30 passes and replaces the designer's 45, and the control's
            // ValueChanged handler writes it back.
            if (receptor_segundos >= nudReceptorCantSeg.Minimum && receptor_segundos < nudReceptorCantSeg.Maximum)
                       nudReceptorCantSeg.Value = receptor_segundos;
            Esperando(true);
        }


        #region EVENTS



        /// <summary>
        /// HasExited throws InvalidOperationException for a Process object that was never started;
        /// the empty catch covers that, which also skips the configuration process check when the
        /// trading process never ran.
        /// </summary>
        private void frmTrade_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!pcAutoTrade.HasExited)
                {
                    pcAutoTrade.EnableRaisingEvents = false; // En Mono, Exited llegaría al formulario ya cerrado y fallaría.
                    TerminarProceso(false);
                }

                if (!pcConfigAutotrade.HasExited)
                {
                    pcConfigAutotrade.Refresh();
                    pcConfigAutotrade.Kill();
                }
            }
            catch (InvalidOperationException)
            {
            }
        }

        
        private void btnInput_Click(object sender, EventArgs e)
        {
        }

      

        private void btnReiniciarAutotrade_Click(object sender, EventArgs e)
        {
            

            // With finalizo true the restart runs without asking; otherwise the user must confirm
            // a forced restart.
            if(finalizo || MessageBox.Show("El programa aún no está listo para reiniciarse y se reiniciaría de manera forzada.\n\n¿Estás seguro de hacerlo?", "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ReiniciarProceso();
            }
            
        }
        
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            
        }

        #endregion


        /// <summary>
        /// Fills the account labels from user; a null user shows an error box instead.
        /// </summary>
        void LoadUser()
        {
            if (user != null)
            {
                lblCliente.Text = "Cliente: "+user.FirstName+" "+user.LastName;
                lblNumero.Text = "Teléfono: " + user.Phone;
            }
            else
                MessageBox.Show("No se pudo obtener los datos del usuario, por favor reinicia la aplicación.", "Error fatal.", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Every new signal passes through here. The line is appended to the file and counted
        /// before señales.Add, because Add raises ListChanged, which may restart the process, and
        /// the restart rereads the file. Invalid or duplicate signals are only logged.
        /// </summary>
        void CargarSeñal(Señal señal, bool deArchivo)
        {
            if (señal.IsValid())
            {
                if (!ExisteSeñal(señal) )
                {
                    if (!deArchivo)
                    {
                        File.AppendAllText(archivo_trade, señal.GetFileString() + Environment.NewLine);
                        señales_guardadas++;
                    }
                        

                    señales.Add(señal);
                }
                else
                {
                    Debug.WriteLine("Una señal ya se encuentra en la lista, no se cargó. ("+señal.GetFileString()+")");
                }
                    
            }
            else
            {
                Debug.WriteLine("Una señal no se ha cargado por algún formato incorrecto o expirada. ("+ señal.GetFileString() +")");
            }
        }

        /// <summary>
        /// Assigning the same object back through señales.List raises an item-changed notification,
        /// so the grid redraws the row; that notification also reaches bsSeñales_ListChanged. A
        /// resultado of 0 leaves the stored Saldo as it was, and a signal no longer in the list is
        /// ignored.
        /// </summary>
        void ModificarEstadoSeñal(Señal señal, Estado estado, double resultado = 0)
        {
            
            try {
                if (señal != null)
                {
                    int index = señales.IndexOf(señal);
                    if (index >= 0)
                    {
                        señal.Estado = estado;
                        if (resultado != 0)
                            señal.Saldo = resultado;
                        señales.List[index] = señal;

                        UpdateBackColorDgv(index);


                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                Debug.WriteLine("Error al modificar una señal.");
            }
        }
        void AvisoSeñales()
        {
            lblSeñales.Text = "Señales no cargadas: " + señales_guardadas.ToString();
        }
        
       
        private void tbCodigo_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void lblCodigo_Click(object sender, EventArgs e)
        {

        }

        private void gbInfo_Enter(object sender, EventArgs e)
        {

        }

        private void fswTrade_Changed(object sender, FileSystemEventArgs e)
        {

            
            Debug.WriteLine("El archivo "+e.Name+"fue modificado.");

            
               
            
        }

        private void btnEnviarSeñal_Click(object sender, EventArgs e)
        {

        }

        private void tlpSeñales_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbEnviarSeñalesAccion_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        

        /// <summary>
        /// Manual signal: the date comes from the date picker, the hour and minute from the time
        /// picker, seconds are 0, the candle is the shared Señal.Vela_config, and Saldo is 0. A
        /// Vela_config of Ninguno blocks sending. The state combo is disabled in the designer, so
        /// the state stays at whatever InicializarControles selected.
        /// </summary>
        private void btnEnviarSeñal_Click_1(object sender, EventArgs e)
        {
            try
            {

                if (cbEnviarSeñalesMonedas.SelectedItem != null && cbEnviarSeñalesAccion.SelectedItem != null)
                {
                    if (Señal.Vela_config != TeleForm.Vela.Ninguno)
                    {
                        Accion accion;
                        // TryParse results are not checked; a failed parse leaves the enum's
                        // default value.
                        Enum.TryParse(cbEnviarSeñalesAccion.SelectedValue.ToString(), out accion);

                        Estado estado;
                        Enum.TryParse(cbEnviarSeñalesEstado.SelectedValue.ToString(), out estado);

                        Señal signal = new Señal(new DateTime(dtpEnviarSeñal.Value.Year, dtpEnviarSeñal.Value.Month, dtpEnviarSeñal.Value.Day, dtpEnviarSeñalHora.Value.Hour, dtpEnviarSeñalHora.Value.Minute, 0), cbEnviarSeñalesMonedas.SelectedItem.ToString(), Señal.Vela_config, accion, estado, 0);
                        // Passed with deArchivo false, so the signal is appended to the file and
                        // counted like one read from a chat.
                        CargarSeñal(signal, false);
                    }
                    else
                        MessageBox.Show("No hay ningún tipo de vela configurado.", "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                
            }
            catch (InvalidOperationException ex)
            {
                Debug.WriteLine("Excepción producida al enviar una señal. " + System.Environment.NewLine + ex.Message);
            }
            
        }

        /// <summary>
        /// Runs every second while enabled, subtracting one second per tick until flood_time
        /// reaches zero, then switches itself off.
        /// </summary>
        private void tFloodPrevention_Tick(object sender, EventArgs e)
        {
            if (flood_time != TimeSpan.Zero)
            {
                flood_time = flood_time.Subtract(new TimeSpan(0, 0, 1));
                int index = lbHistorial.Items.IndexOf("Tiempo de espera:");
                if (index != -1)
                {
                    lbHistorial.Items[index] = "Tiempo de espera: " + flood_time.ToString("HH:mm:ss");
                }
            }
            else
                tFloodPrevention.Enabled = false;
                
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void tpAutoTrade_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Este método ejecuta distintas tareas dependiendo de los cambios de la lista de señales. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bsSeñales_ListChanged(object sender, ListChangedEventArgs e)
        {



            Debug.WriteLine("La lista ha sido modificada."+e.ListChangedType.ToString());
            // Additions, edits, removals and moves restart a finished session once new signals
            // were saved. Resets such as señales.Clear() do not match, so IniciarProceso's own
            // reload cannot trigger a restart. The pending-signal label is refreshed on every
            // change.
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType == ListChangedType.ItemDeleted || e.ListChangedType == ListChangedType.ItemMoved)
            {
                if(finalizo && señales_guardadas > 0)
                    ReiniciarProceso();
            }
            else if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                UpdateBackColorDgv(e.NewIndex);
            }

            AvisoSeñales();
        }
        /// <summary>
        /// Colours the grid row with the same index as the list item, which assumes the grid shows
        /// the list in its own order. The colour comes from Señal.GetSignalStateColor for the
        /// signal's state, and negative indexes are ignored.
        /// </summary>
        private void UpdateBackColorDgv(int index)
        {
            try
            {
                if (index >= 0)
                {

                    Señal señal = (Señal)señales.List[index]; // Esto puede arrojar una nulreference exception si en el index correspondiente a ese elemento no hay nada.
                    Color normal = Señal.GetSignalStateColor(señal.Estado);


                    dgvSeñales.Rows[index].DefaultCellStyle.BackColor = normal;
                    Debug.WriteLine("Se modificó el color de la fila " + index.ToString() + ". Color: " + normal.Name);
                }
            }
            catch (IndexOutOfRangeException)
            {
                Debug.WriteLine("Se intentó modificar una fila de la tabla inexistente.");
            }
            catch (NullReferenceException)
            {

                Debug.WriteLine("No había ningún objeto en ese índice.");
            }
        }
        private void lblTakeProfit_Click(object sender, EventArgs e)
        {

        }

        private void bsSeñales_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void bsSeñales_AddingNew(object sender, AddingNewEventArgs e)
        {
            Debug.WriteLine("Se agregó una nueva señal. " + e.NewObject?.ToString());
        }

        private void cbRecibirSeñales_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbRecibirSeñales_Click(object sender, EventArgs e)
        {
        }

        private void lblResponde_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Colours the first of the added rows from its list entry.
        /// </summary>
        private void dgvSeñales_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Debug.WriteLine("Filas agregadas.");
            UpdateBackColorDgv(e.RowIndex);
        }

        private void dgvSeñales_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Debug.WriteLine("Celdas modificadas.");
        }

        private void dgvSeñales_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void dgvSeñales_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            
           
        }

        private void dgvSeñales_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            
        }

        private void btnConfiguracion_Click(object sender, EventArgs e)
        {
            IniciarProcesoConfig();
        }

        /// <summary>
        /// Runs on the UI thread because SynchronizingObject is the form, so touching the button
        /// here is allowed.
        /// </summary>
        private void pcConfigAutotrade_Exited(object sender, EventArgs e)
        {
            btnConfiguracion.Enabled = true;
        }

        private void fswTrade_Created(object sender, FileSystemEventArgs e)
        {
            Debug.WriteLine("El archivo "+e.Name+" fue creado.");
        }

        private void fswTrade_Deleted(object sender, FileSystemEventArgs e)
        {
            Debug.WriteLine("El archivo " + e.Name + " fue eliminado.");
        }

        private void fswTrade_Renamed(object sender, RenamedEventArgs e)
        {
            Debug.WriteLine("El archivo " + e.Name + " fue renombrado.");
        }

        /// <summary>
        /// Runs every 15 seconds from form creation. Only one stale signal expires per tick: the
        /// break is needed because reassigning a list item inside ModificarEstadoSeñal invalidates
        /// the running foreach. Three past-due signals therefore take three ticks, 45 seconds.
        /// </summary>
        private void tSyncSignals_Tick(object sender, EventArgs e) // TICK DE LOS TIMERS.
        {
            try
            {


                foreach (Señal signal in señales.List)
                {
                    if (signal.Estado == TeleForm.Estado.Ninguno || (signal.Estado == TeleForm.Estado.Pendiente))
                    {
                        if (signal.DateTime < DateTime.Now)
                        {

                            ModificarEstadoSeñal(signal, TeleForm.Estado.Expirado);
                            break;
                        }

                    }
                }
                // The chat combo is resynced and the listening and authorized checkboxes
                // refreshed; while no chat is selected, a warning is added to the history on every
                // tick.
                CargarChats();
                cbReceptorEscuchando.Checked = !(chat == null);
                if (chat == null)
                {                    
                    CambiarEstado("Advertencia: No se está escuchando ningún chat. Por favor configura uno.");
                }
                if(telegramClient != null)
                    cbReceptorAutorizado.Checked = telegramClient.IsUserAuthorized();

            }
            catch (InvalidOperationException)
            {
                Debug.WriteLine(DateTime.Now.TimeOfDay.ToString()+": Ocurrió un error al sincronizar las señales.");
            }


            if (ProcesoActivo())
            {
                
                try { 

                    
                    // Memory is summed per matching process in whole megabytes, each value
                    // truncated: 150,000,000 bytes counts as 143.
                    long totalMemory = 0;
                    Process[] processes = Process.GetProcessesByName("autotrade");
                    foreach (Process process in processes)
                    {
                        totalMemory += process.WorkingSet64 / 1048576;
                    }

                    lblMemoria.Text = "Memoria usada: " + totalMemory + " mb";
                    // Responding is read from this form's own process object; an exited or
                    // unstarted one throws InvalidOperationException, which is caught below.
                    lblResponde.Text = "Respondiendo(cada " + (tSyncSignals.Interval / 1000) + "s): " + pcAutoTrade.Responding;
                    lblProcesosActivos.Text = "Procesos activos: " + processes.Length;
                }
                catch (InvalidOperationException ex)
                {
                    Debug.WriteLine("No se pudo encontrar el proceso 'autotrade.exe'");
                }
                
            }
            else
            {
                lblMemoria.Text = "Memoria usada: 0 mb.";
                lblResponde.Text = "Respondiendo(cada " + (tSyncSignals.Interval / 1000) + "s): ERROR.";
                lblProcesosActivos.Text = "Procesos activos: Ninguno.";
            }
        }

        /// <summary>
        /// A title with no matching chat leaves the previous chat in place.
        /// </summary>
        private void cbLectorDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbLectorDe.SelectedItem != null)
            {
                TLAbsChat temp =  BuscarChat(cbLectorDe.SelectedItem.ToString());
                if (temp != null)
                {
                    chat = temp;
                    Debug.WriteLine("Cambiando chat a... "+GetChatTitle(temp));
                }
            }


            
        }

        /// <summary>
        /// Titles exist for plain chats, channels and forbidden channels; any other type gives an
        /// empty string, which CargarChats skips.
        /// </summary>
        string GetChatTitle(TLAbsChat chat)
        {
            if (chat is TLChat)
                return (chat as TLChat).Title;
            else if (chat is TLChannel)
                return (chat as TLChannel).Title;
            else if (chat is TLChannelForbidden)
                return (chat as TLChannelForbidden).Title;
            else
                return string.Empty;
        }

        /// <summary>
        /// Handles the same three types; -1 marks any other type, so the reader skips it.
        /// </summary>
        int GetChatID(TLAbsChat chat)
        {
            if (chat is TLChat)
                return (chat as TLChat).Id;
            else if (chat is TLChannel)
                return (chat as TLChannel).Id;
            else if (chat is TLChannelForbidden)
                return (chat as TLChannelForbidden).Id;
            else
                return -1;
        }

        /// <summary>
        /// Returns the channel access hash, which a channel needs together with its id to be
        /// addressed; any other type gives -1.
        /// </summary>
        long? GetChannelAccessHash(TLAbsChat chat)
        {            
            if (chat is TLChannel)
                return (chat as TLChannel).AccessHash;
            else if (chat is TLChannelForbidden)
                return (chat as TLChannelForbidden).AccessHash;
            else
                return -1;
        }

        /// <summary>
        /// Returns the first chat with the exact title, so when two chats share a title, only the
        /// first listed is reachable.
        /// </summary>
        TLAbsChat BuscarChat(string title)
        {
            foreach (var chat in chats)
            {
                if (chat is TLChat)
                {
                    if ((chat as TLChat).Title == title)
                        return chat;
                }
                else if (chat is TLChannel)
                {
                    if ((chat as TLChannel).Title == title)
                        return chat;
                }
                else if (chat is TLChannelForbidden)
                {
                    if ((chat as TLChannelForbidden).Title == title)
                        return chat;
                }

            }
            return null;
        }

        private void tpReceptor_Click(object sender, EventArgs e)
        {

        }

        private void pbEsperandoLector_Click(object sender, EventArgs e)
        {

        }

        private void nudReceptorCantSeg_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal value is converted to int, and the polling loop uses it for its next
                // wait; the designer limits it to 20 to 120.
                receptor_segundos = Convert.ToInt32(nudReceptorCantSeg.Value);
                Debug.WriteLine("Intervalo de segundos modificado a: " + receptor_segundos.ToString());
            
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Ocurrió un error al fijar los segundos. M: " + ex.Message);            
            }
        }

        private void nudReceptorCantMSG_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets how many of the newest messages the next poll requests, within the
                // control's range of 5 to 20.
                receptor_mensajes = Convert.ToInt32(nudReceptorCantMSG.Value);
                Debug.WriteLine("Intervalo de mensajes modificado a: " + receptor_mensajes.ToString());
            
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Ocurrió un error al fijar los segundos. M: " + ex.Message);
            }
        }

        private void btnConfigurarTelegram_Click(object sender, EventArgs e)
        {
            CambiarUsuario();
        }

        private void lbErrorDataConsole_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void gbEnviarSeñalMoneda_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the shared Señal.Vela_config from the displayed enum name, replacing any candle
        /// set from the process's expiry line. If parsing fails, TryParse leaves default(Vela) in
        /// vela.
        /// </summary>
        private void cbVela_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vela vela = TeleForm.Vela.Ninguno;
            Enum.TryParse<Vela>(cbVela.SelectedItem.ToString(), out vela);
            Señal.Vela_config = vela;
            
        }
    }
     
}
