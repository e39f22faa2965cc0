/*
 * Drives the trading form against Telegram chats, using Entorno's helpers to open the form, read
 * its private fields and call its private methods. When there is no saved session, a UI timer
 * scripts the login by filling the frmLoguear dialog while Abrir is still running. The receiver
 * tests write chat text files under telegram/grupos and telegram/canales. They then check which
 * signal lines end up exactly once in trade.txt, in the bound list and in the grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TeleSharp.TL;
using TLSharp.Core;
using Xunit;
using static TeleForm.Tests.Entorno;

namespace TeleForm.Tests
{
    public class PruebasTelegram
    {
        [Fact]
        public void Inicio_ConSesionYSinTradeTxt_MuestraElClienteYCreaTradeTxt()
        {
            Correr(() =>
            {
                // Startup with a saved session fills the client and phone labels and creates
                // trade.txt. Because trade.txt has no signals, the history logs that nothing was
                // started.
                frmTrade form = Abrir();

                Assert.Equal("AutoTrading - Menú principal", form.Text);
                Assert.Equal("Cliente: Juan Pérez", Campo<Label>(form, "lblCliente").Text);
                Assert.Equal("Teléfono: " + Telefono, Campo<Label>(form, "lblNumero").Text);
                Assert.True(File.Exists("trade.txt"));
                Assert.Contains(Historial(form), l => l.EndsWith("No se inició porque el archivo trades.txt está vacío."));
            });
        }

        [Fact]
        public void InicioSinSesion_ElDialogoRechazaTelefonoYCodigoYLuegoIniciaSesion()
        {
            Correr(() =>
            {
                List<string> rechazos = new List<string>();
                int paso = 0;
                // A Windows Forms timer ticks on the UI thread every 200 ms. It keeps firing while
                // Abrir shows the dialog, so it can drive the dialog's controls from there.
                Timer guion = new Timer { Interval = 200 };
                guion.Tick += (s, e) =>
                {
                    frmLoguear dialogo = Application.OpenForms.OfType<frmLoguear>().FirstOrDefault();
                    // Ticks that fire before the dialog opens do nothing and leave paso unchanged.
                    if (dialogo == null)
                        return;
                    TextBox telefono = Campo<TextBox>(dialogo, "tbTelefono");
                    TextBox codigo = Campo<TextBox>(dialogo, "tbCodigo");
                    Label estado = Campo<Label>(dialogo, "lblEstado");
                    // paso advances on every tick that finds the dialog, so each case runs once:
                    // first a bad phone, then the right phone with a wrong code, then the real
                    // code.
                    switch (paso++)
                    {
                        case 0:
                            telefono.Text = "+10000000000";
                            Campo<Button>(dialogo, "btnEnviarCodigo").PerformClick();
                            // The status label is read right after the click, so each rejection is
                            // captured before the next step overwrites it.
                            rechazos.Add(estado.Text);
                            break;
                        case 1:
                            telefono.Text = Telefono;
                            Campo<Button>(dialogo, "btnEnviarCodigo").PerformClick();
                            codigo.Text = "1";
                            Campo<Button>(dialogo, "btnIngresar").PerformClick();
                            rechazos.Add(estado.Text);
                            break;
                        default:
                            // The timer stops before the last click, so no later tick acts on the
                            // closing dialog. The code to enter is read from telegram/codigo.txt.
                            guion.Stop();
                            codigo.Text = File.ReadAllText("telegram/codigo.txt");
                            Campo<Button>(dialogo, "btnIngresar").PerformClick();
                            break;
                    }
                };
                guion.Start();

                frmTrade form = Abrir();

                Assert.Contains("PHONE_NUMBER_INVALID", rechazos[0]);
                Assert.Contains("PHONE_CODE_INVALID", rechazos[1]);
                Assert.Equal("Cliente: Juan Pérez", Campo<Label>(form, "lblCliente").Text);
                Assert.Contains(Historial(form), l => l.EndsWith("Sesión guardada."));
                Assert.True(File.Exists("session.dat"));
                // A new TelegramClient reporting the user as authorized shows that the login was
                // stored on disk, not just kept in the form.
                Assert.True(new TelegramClient(0, "YOUR_API_HASH").IsUserAuthorized());
            }, conSesion: false);
        }

        [Fact]
        public void Chats_ListaGruposYCanalesYEscuchaElElegido()
        {
            Correr(() =>
            {
                frmTrade form = Abrir();
                ComboBox chats = Campo<ComboBox>(form, "cbLectorDe");

                // Only the two seeded chats are listed, with the group before the channel.
                Assert.Equal(new[] { "Grupo de señales", "Canal de señales" }, chats.Items.Cast<string>());
                chats.SelectedItem = "Canal de señales";
                // The choice of chat takes effect on the sync tick. After it, the form's chat
                // field holds that channel and both receiver boxes are checked.
                Llamar(form, "tSyncSignals_Tick", null, EventArgs.Empty);

                Assert.Equal("Canal de señales", ((TLChannel)Campo<TLAbsChat>(form, "chat")).Title);
                Assert.True(Campo<CheckBox>(form, "cbReceptorEscuchando").Checked);
                Assert.True(Campo<CheckBox>(form, "cbReceptorAutorizado").Checked);
            });
        }

        [Fact]
        public void Receptor_CargaUnaVezLasSeñalesDelCanalYDelGrupoElegidos()
        {
            Correr(() =>
            {
                DateTime ahora = DateTime.Now;
                File.WriteAllText("trade.txt", Linea(ahora.AddMinutes(10)) + Environment.NewLine); // El programa queda esperando esta señal.
                string deCanal = Linea(ahora.AddMinutes(3), "EURGBP");
                string deGrupo = Linea(ahora.AddMinutes(4), "GBPUSD", Vela.M5, Accion.PUT);
                // deCanal is written twice, so ending with a single copy shows that a repeated
                // signal is loaded only once.
                File.WriteAllLines("telegram/canales/Canal de señales.txt", new[] { deCanal, deCanal }.Concat(Enumerable.Repeat("Buenas tardes", 6))); // Más viejas que los últimos 5 mensajes.
                File.WriteAllLines("telegram/grupos/Grupo de señales.txt", new[] { "Hola a todos", deGrupo });

                frmTrade form = Abrir();
                BindingSource señales = Campo<BindingSource>(form, "señales");
                Campo<NumericUpDown>(form, "nudReceptorCantSeg").Value = 20;
                Campo<ComboBox>(form, "cbLectorDe").SelectedItem = "Canal de señales";
                // The count reaches 2 when the channel signal joins the one already in trade.txt.
                // Switching to the group must raise it to 3 with the PUT signal, while the
                // greeting adds nothing.
                Assert.True(Esperar(() => señales.Count == 2, 45));
                Campo<ComboBox>(form, "cbLectorDe").SelectedItem = "Grupo de señales";
                Assert.True(Esperar(() => señales.Count == 3, 30));

                string[] trade = File.ReadAllLines("trade.txt");
                Assert.Single(trade, deCanal);
                Assert.Single(trade, deGrupo);
                Assert.Equal(3, trade.Length);
                Assert.Equal(3, Campo<DataGridView>(form, "dgvSeñales").Rows.Count);
                // Besides each signal appearing once in trade.txt and in the grid, the form must
                // report two signals as not loaded.
                Assert.Equal("Señales no cargadas: 2", Campo<Label>(form, "lblSeñales").Text);
            });
        }

        [Fact]
        public void Receptor_LeeLasRespuestasEnPartesDeMuchosChatsYDeUnGrupoLargo()
        {
            Correr(() =>
            {
                string señal = Linea(DateTime.Now.AddMinutes(10));
                // The signal sits after fifteen greetings, which makes this the long group the
                // receiver has to read through.
                File.WriteAllLines("telegram/grupos/Grupo de señales.txt", Enumerable.Repeat("Buenas tardes", 15).Concat(new[] { señal }));
                // The loop runs from 0 to 100 and adds 101 groups. Together with the two seeded
                // chats this gives 103 chats, yet the combo below must hold exactly 100.
                for (int i = 0; i <= 100; i++)
                    File.WriteAllText("telegram/grupos/Grupo z" + i.ToString("000") + ".txt", "Hola");

                frmTrade form = Abrir(); // Escucha el primero, "Grupo de señales".
                // IniciarMensajesAsync is called directly after opening, so the listened group is
                // read at this point in the test.
                Llamar(form, "IniciarMensajesAsync");

                Assert.Equal(100, Campo<ComboBox>(form, "cbLectorDe").Items.Count);
                // Only the group's signal reaches trade.txt, so the greetings and the other
                // groups' "Hola" lines add no lines.
                Assert.Equal(new[] { señal }, File.ReadAllLines("trade.txt"));
            });
        }
    }
}
