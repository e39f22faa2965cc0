/*
 * Tests how a signal line is parsed, written back and validated, and how the trading form handles
 * a signal that is sent or that expires. The first test uses Señal alone. The other two open the
 * form through Entorno's Correr and Abrir and set its private controls by field name. They then
 * check trade.txt, the bound signal list and the grid.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TeleForm.Tests.Entorno;

namespace TeleForm.Tests
{
    public class PruebasSeñales
    {
        [Fact]
        public void Señal_LeeYEscribeLaLineaYSoloValidaLasFuturasConVela()
        {
            // The time is one day ahead, so the signal is still in the future when validated. The
            // invariant culture keeps the comma-separated day, month, year and HH:mm fields, with
            // their colon, the same on any machine culture.
            string linea = DateTime.Now.AddDays(1).ToString("dd,MM,yyyy,HH:mm", CultureInfo.InvariantCulture) + ",EURUSD,M5,PUT";

            // With the true flag the signal starts as Pendiente, while the same line built with
            // false starts as Ninguno. GetFileString must give back the exact input line.
            Señal deArchivo = new Señal(linea, true);
            Assert.Equal(linea, deArchivo.GetFileString());
            Assert.True(deArchivo.IsValid());
            Assert.Equal(Estado.Pendiente, deArchivo.Estado);
            Assert.Equal(Estado.Ninguno, new Señal(linea, false).Estado);

            // Each rejection tests one rule: free chat text has no fields, a fixed past time fails
            // even though its fields are well formed, and an unknown candle name fails even though
            // the time is in the future.
            Assert.False(new Señal("Hola, entramos a las 19:43 en EURUSD", false).IsValid());
            Assert.False(new Señal("01,01,2020,10:00,EURUSD,M5,CALL", true).IsValid());
            Assert.False(new Señal(linea.Replace("M5", "Ninguno"), true).IsValid());

            Estado[] seguidos = { Estado.Esperando, Estado.Ejecutando, Estado.Ganador, Estado.Perdedor, Estado.Expirado, Estado.Error };
            // Mapping six states to colors and counting the distinct results proves that no two of
            // these states share a fill color.
            Assert.Equal(seguidos.Length, seguidos.Select(Señal.GetSignalStateColor).Distinct().Count());
        }

        [Fact]
        public void EnviarSeñal_AgregaLaFilaYLaLineaConLaVelaElegida()
        {
            Correr(() =>
            {
                frmTrade form = Abrir();
                DateTime hora = DateTime.Now.AddMinutes(3);
                Campo<ComboBox>(form, "cbVela").SelectedItem = Vela.M15;
                Campo<DateTimePicker>(form, "dtpEnviarSeñal").Value = hora;
                Campo<DateTimePicker>(form, "dtpEnviarSeñalHora").Value = hora;
                Campo<ComboBox>(form, "cbEnviarSeñalesMonedas").SelectedItem = "GBPUSD";
                Campo<ComboBox>(form, "cbEnviarSeñalesAccion").SelectedItem = Accion.PUT;

                Campo<Button>(form, "btnEnviarSeñal").PerformClick();

                // trade.txt must hold exactly one line, built the way Linea builds it from the
                // chosen time, pair, candle and action.
                Assert.Equal(new[] { Linea(hora, "GBPUSD", Vela.M15, Accion.PUT) }, File.ReadAllLines("trade.txt"));
                Señal señal = Assert.Single(Campo<BindingSource>(form, "señales").Cast<Señal>());
                Assert.Equal(Vela.M15, señal.Vela);
                Assert.Equal("GBPUSD", Campo<DataGridView>(form, "dgvSeñales").Rows[0].Cells[1].Value);
            });
        }

        [Fact]
        public void Sincronizar_MarcaExpiradaLaSeñalVencidaYColoreaSuFila()
        {
            Correr(() =>
            {
                frmTrade form = Abrir();
                BindingSource señales = Campo<BindingSource>(form, "señales");
                // The signal is added straight to the binding source, five minutes in the past, so
                // only the sync tick can change its state.
                señales.Add(new Señal(Linea(DateTime.Now.AddMinutes(-5)), true));

                // The timer handler is called directly, so the check does not depend on when the
                // timer fires.
                Llamar(form, "tSyncSignals_Tick", null, EventArgs.Empty);

                Assert.Equal(Estado.Expirado, ((Señal)señales[0]).Estado);
                Assert.Equal(Señal.GetSignalStateColor(Estado.Expirado), Campo<DataGridView>(form, "dgvSeñales").Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal("Procesos activos: Ninguno.", Campo<Label>(form, "lblProcesosActivos").Text);
            });
        }
    }
}
