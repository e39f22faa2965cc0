/*
 * These tests drive frmTrade through Entorno.Correr: each writes trade.txt or vars.dat in its own
 * folder, opens the form and checks its private controls. The first test lets a real autotrade
 * process run one signal and records each state change the form makes. The second test feeds
 * hand-written stderr lines straight to the form's handler, showing which signal each kind of line
 * changes and when the stop loss or take profit is reached. The remaining tests cover restarting
 * autotrade after a finished session, running the configuration editor, and ending autotrade when
 * the form closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TeleForm.Tests.Entorno;

namespace TeleForm.Tests
{
    public class PruebasAutotrade
    {
        [Fact]
        public void Autotrade_CorreLaSeñalYLaSigueHastaSuResultado()
        {
            Correr(() =>
            {
                // Linea drops the seconds, so the signal falls one to two minutes ahead. For
                // example, at 19:40:30 the line says 19:42, and with a 2 second delay autotrade
                // opens at 19:41:58.
                DateTime hora = DateTime.Now.AddMinutes(2);
                File.WriteAllText("trade.txt", Linea(hora) + Environment.NewLine);
                List<Estado> estados = new List<Estado>();
                frmTrade form = Abrir(f =>
                {
                    BindingSource lista = Campo<BindingSource>(f, "señales");
                    // The handler is subscribed before Show, so no state change is missed, and
                    // estados keeps the changes in the order they happened.
                    lista.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged) estados.Add(((Señal)lista[e.NewIndex]).Estado); };
                });
                ListBox consola = Campo<ListBox>(form, "lbErrorDataConsole");

                // Autotrade prints its configuration lines before "Aguardando horário", so once
                // Esperando appears the labels below have already been filled.
                Assert.True(Esperar(() => estados.Contains(Estado.Esperando), 20));
                Assert.Equal("Saldo (en cuenta): 1000 USD", Campo<Label>(form, "lblSaldo").Text);
                Assert.Equal("Stop loss (configurado): -50", Campo<Label>(form, "lblStopLoss").Text);
                Assert.Equal("Take profit (configurado): 100", Campo<Label>(form, "lblTakeProfit").Text);
                Assert.Equal("Max. martingale: 1", Campo<Label>(form, "lblMartinGale").Text);
                Assert.Equal("Vela: M5", Campo<Label>(form, "lblVela").Text);
                Assert.False(Campo<CheckBox>(form, "cbOTC").Checked);
                // Calling the timer handler directly avoids waiting for its interval.
                Llamar(form, "tSyncSignals_Tick", null, EventArgs.Empty);
                Assert.Equal("Procesos activos: 1", Campo<Label>(form, "lblProcesosActivos").Text);

                // The order closes at the signal minute, at most about two minutes away, so 150
                // seconds leaves some margin.
                Assert.True(Esperar(() => estados.Contains(Estado.Ganador) || estados.Contains(Estado.Perdedor), 150));
                string[] lineas = consola.Items.Cast<string>().ToArray();
                // The first change is Esperando; the second must come from the "Abrindo entradas"
                // line.
                Assert.Equal(Estado.Ejecutando, estados[1]);
                // With a martingale of 1, a first LOSS is followed by a doubled order, so only the
                // last Resultado line decides the final state.
                Assert.Equal(lineas.Last(l => l.Contains("Resultado:")).Contains("WIN") ? Estado.Ganador : Estado.Perdedor, estados.Last());
                // If the console keeps autotrade's line unchanged, splitting on spaces gives date,
                // time, |, --->, Saldo:, balance, -, Lucro:, profit, so token 8 is the profit.
                double lucro = double.Parse(lineas.Last(l => l.Contains("---> Saldo:")).Split(' ')[8], CultureInfo.InvariantCulture);
                Assert.EndsWith(" = " + lucro, Campo<Label>(form, "lblStopLossAcumulado").Text);
            });
        }

        [Fact]
        public void LineasDelAutotrade_CambianElEstadoDeLaSeñalQueNombranYDetienenAlPasarLosLimites()
        {
            Correr(() =>
            {
                frmTrade form = Abrir();
                BindingSource señales = Campo<BindingSource>(form, "señales");
                // Ten minutes ahead keeps all four signals valid for the whole test.
                DateTime hora = DateTime.Now.AddMinutes(10);
                string[] monedas = { "EURUSD", "EURGBP", "GBPUSD", "USDJPY" };
                foreach (string moneda in monedas)
                    señales.Add(new Señal(Linea(hora, moneda), true));
                Func<int, Estado> estado = i => ((Señal)señales[i]).Estado;
                string fecha = hora.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                // For a signal at 19:50:37 this gives an opening time of 19:49:58 (the minute
                // minus the 2 second delay) and a close of 19:50:00, in the formats autotrade
                // prints.
                string apertura = hora.AddSeconds(-hora.Second - 2).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                string cierre = hora.AddSeconds(-hora.Second).ToString("HH:mm:ss/dd-MM-yyyy", CultureInfo.InvariantCulture);
                // DataReceivedEventArgs has no public constructor, so one is built by reflection.
                // Each text gets a fixed timestamp prefix, as autotrade's log lines have.
                Action<string> linea = texto => Llamar(form, "pcAutoTrade_ErrorDataReceived", null,
                    typeof(DataReceivedEventArgs).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance)[0].Invoke(new object[] { "10-12-2026 19:40:00 " + texto }));
                Action<int, string> operar = (i, resultado) =>
                {
                    linea("| Aguardando horário: " + fecha + " " + apertura + " | " + monedas[i] + "  M5  CALL");
                    linea("| ---> Abrindo entradas: Servidor: " + apertura + " | " + monedas[i] + " M5 CALL " + cierre);
                    linea("| ---> Ordem: " + monedas[i] + " M5 CALL | Resultado: " + resultado + " | Entrada: 10.00 | Pagamento: 0.00 | Banca: 990.00");
                };
                linea("Delay em (segundos): 2");
                linea("Stop loss em (valor): 50.00");
                linea("Take profit em (valor): 100.00");
                linea("Expiração: 15-minutos");
                // The candle is a static field, so it changes as soon as the line is handled, with
                // no signal involved.
                Assert.Equal(Vela.M15, Señal.Vela_config);
                linea("Max. martingale: 0");

                linea("| Aguardando horário: " + fecha + " " + apertura + " | EURUSD-OTC  M5  CALL");
                // Even with the -OTC suffix and the M5 candle, only the first EURUSD signal
                // becomes Esperando and the others stay Pendiente.
                Assert.Equal(new[] { Estado.Esperando, Estado.Pendiente, Estado.Pendiente, Estado.Pendiente }, Enumerable.Range(0, 4).Select(estado).ToArray());
                linea("| ---> Abrindo entradas: Servidor: " + apertura + " | EURUSD M5 CALL " + cierre);
                Assert.Equal(Estado.Ejecutando, estado(0));
                linea("| ---> Ordem: EURUSD M5 CALL | Resultado: WIN | Entrada: 10.00 | Pagamento: 8.70 | Banca: 1008.70");
                Assert.Equal(Estado.Ganador, estado(0));

                operar(1, "LOSS");
                // With a martingale of 0, a single LOSS ends the signal as Perdedor.
                Assert.Equal(Estado.Perdedor, estado(1));

                linea("Max. martingale: 1");
                operar(2, "LOSS");
                // With a martingale of 1, the first LOSS only moves the signal to Reinviertiendo;
                // the doubled 20.00 order below decides the result.
                Assert.Equal(Estado.Reinviertiendo, estado(2));
                linea("| ---> Ordem: GBPUSD M5 CALL | Resultado: LOSS | Entrada: 20.00 | Pagamento: 0.00 | Banca: 970.00");
                Assert.Equal(Estado.Perdedor, estado(2));

                linea("| ---> ERROE: ERRO nao foi possivel abrir a ordem no horario previsto: " + apertura + " | USDJPY  M5");
                // The error line names only the pair and the candle, and it marks the USDJPY
                // signal as Error.
                Assert.Equal(Estado.Error, estado(3));

                linea("| ---> Saldo: 940.00 - Lucro: -60.00");
                // A profit of -60 is past the stop loss of 50.
                Assert.EndsWith("El programa se cerró debido a que superó el stop loss configurado.", Historial(form).Last());
                linea("| ---> Saldo: 1100.00 - Lucro: 100.00");
                // A profit of exactly 100 already reaches the take profit of 100.
                Assert.EndsWith("El programa se cerró debido a que hubo demasiado takeprofit.", Historial(form).Last());
            });
        }

        /// <summary>
        /// Con un delay mayor que lo que falta para la señal, el autotrade no llega a operarla y termina su sesión enseguida.
        /// </summary>
        static frmTrade AbrirConSesionTerminada()
        {
            // This assumes the copied vars.dat contains delay=300's original line "delay=2". With
            // 300 seconds the opening time is already past, so autotrade logs the error, ends its
            // session and then waits on stdin.
            File.WriteAllText("vars.dat", File.ReadAllText("vars.dat").Replace("delay=2", "delay=300"));
            File.WriteAllText("trade.txt", Linea(DateTime.Now.AddMinutes(2)) + Environment.NewLine);
            frmTrade form = Abrir();
            Assert.True(Esperar(() => Campo<CheckBox>(form, "cbRecibirSeñales").Checked, 20));
            return form;
        }

        static int Inicios(frmTrade form)
        {
            // Each autotrade start adds one history line ending in "Iniciando...".
            return Historial(form).Count(l => l.EndsWith("Iniciando..."));
        }

        [Fact]
        public void NuevaSeñalTrasTerminarLaSesion_ReiniciaElAutotradeUnaVez()
        {
            Correr(() =>
            {
                frmTrade form = AbrirConSesionTerminada();
                // The Id of the first process is kept to prove later that a new one was started.
                int anterior = Campo<Process>(form, "pcAutoTrade").Id;
                DateTime hora = DateTime.Now.AddMinutes(3);
                // M5 matches Linea's default candle, so the line saved to trade.txt can be
                // compared with Linea(hora) below.
                Campo<ComboBox>(form, "cbVela").SelectedItem = Vela.M5;
                Campo<DateTimePicker>(form, "dtpEnviarSeñal").Value = hora;
                Campo<DateTimePicker>(form, "dtpEnviarSeñalHora").Value = hora;

                Campo<Button>(form, "btnEnviarSeñal").PerformClick();

                Assert.True(Esperar(() => Inicios(form) == 2, 20));
                // Pumping three more seconds would catch a second restart, so the count must still
                // be 2 afterwards.
                Esperar(() => false, 3);
                Assert.Equal(2, Inicios(form));
                Assert.NotEqual(anterior, Campo<Process>(form, "pcAutoTrade").Id);
                // Only one autotrade runs, so the finished one did not stay alive next to the new
                // one.
                Assert.Single(Process.GetProcessesByName("autotrade"));
                Assert.Contains(Linea(hora), File.ReadAllLines("trade.txt"));
                // The list holds the signal from trade.txt plus the one just sent.
                Assert.Equal(2, Campo<BindingSource>(form, "señales").Count);
            });
        }

        [Fact]
        public void Reiniciar_TrasTerminarLaSesion_IniciaOtroAutotrade()
        {
            Correr(() =>
            {
                frmTrade form = AbrirConSesionTerminada();
                int anterior = Campo<Process>(form, "pcAutoTrade").Id;
                // The button is on the second tab, and PerformClick does nothing on a button that
                // is not visible.
                Campo<TabControl>(form, "tcInfoDer").SelectedIndex = 1;

                Campo<Button>(form, "btnReiniciarAutotrade").PerformClick();

                Assert.True(Esperar(() => Inicios(form) == 2, 20));
                Assert.NotEqual(anterior, Campo<Process>(form, "pcAutoTrade").Id);
            });
        }

        [Fact]
        public void Configurar_CorreElEditorYHabilitaElBotonAlSalir()
        {
            Correr(() =>
            {
                frmTrade form = Abrir();
                string vars = File.ReadAllText("vars.dat");
                DateTime escrito = File.GetLastWriteTime("vars.dat");
                Button configurar = Campo<Button>(form, "btnConfiguracion");

                configurar.PerformClick();
                // The editor is still waiting on its first input when this check runs.
                Assert.False(Campo<Process>(form, "pcConfigAutotrade").HasExited); // La ventana no espera al editor.

                Assert.True(Esperar(() => configurar.Enabled, 20));
                Assert.NotEqual(escrito, File.GetLastWriteTime("vars.dat"));
                // The editor got no values, so it kept each one: the file is rewritten, which
                // changes its write time, but its text stays the same.
                Assert.Equal(vars, File.ReadAllText("vars.dat"));
            });
        }

        [Fact]
        public void Cerrar_TerminaElAutotrade()
        {
            Correr(() =>
            {
                File.WriteAllText("trade.txt", Linea(DateTime.Now.AddMinutes(10)) + Environment.NewLine);
                frmTrade form = Abrir();
                // The signal is ten minutes ahead, so autotrade is still waiting when the form
                // closes.
                Assert.True(Esperar(() => Process.GetProcessesByName("autotrade").Length == 1, 10));

                form.Close();

                Assert.True(Esperar(() => Process.GetProcessesByName("autotrade").Length == 0, 10));
            });
        }
    }
}
