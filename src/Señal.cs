using System;
using System.Drawing;
using System.Globalization;

namespace TeleForm
{
    public enum Vela
    {
        Ninguno,
        M1,
        M5,
        M15
    }

    public enum Accion
    {
        CALL,
        PUT
    }

    public enum Estado
    {
        Ninguno,
        Pendiente,
        Esperando,
        Ejecutando,
        Reinviertiendo,
        Ganador,
        Perdedor,
        Expirado,
        Error
    }

    /// <summary>
    /// Una señal de trading. Su línea en trade.txt (y en los mensajes de Telegram) es: dd,MM,yyyy,HH:mm,MONEDAS,VELA,ACCION
    /// </summary>
    public class Señal
    {
        /// <summary>
        /// The format covers the first four comma fields, so a full signal line splits into exactly
        /// seven values.
        /// </summary>
        const string formato_fecha = "dd,MM,yyyy,HH:mm";

        /// <summary>
        /// Static: one value shared by every signal in the process. Tests see any change made by an
        /// earlier test.
        /// </summary>
        public static Vela Vela_config = Vela.Ninguno; // Vela configurada en cbVela o por el programa autotrade.

        /// <summary>
        /// Only the text constructor clears this, so signals built from fields always count as
        /// read.
        /// </summary>
        bool leida = true;

        public DateTime DateTime { get; set; }
        public string Monedas { get; set; }
        public Vela Vela { get; set; }
        public Accion Accion { get; set; }
        public Estado Estado { get; set; }
        public double Saldo { get; set; }

        public Señal(DateTime dateTime, string monedas, Vela vela, Accion accion, Estado estado, double saldo)
        {
            DateTime = dateTime;
            Monedas = monedas;
            Vela = vela;
            Accion = accion;
            Estado = estado;
            Saldo = saldo;
        }

        /// <summary>
        /// Lee una señal de una línea. Si el texto no es una señal, la señal queda inválida (nunca arroja excepciones).
        /// </summary>
        /// <param name="texto">Línea de trade.txt o mensaje de Telegram.</param>
        /// <param name="deArchivo">Las señales de trade.txt ya fueron entregadas al programa y quedan pendientes.</param>
        public Señal(string texto, bool deArchivo)
        {
            // Set before parsing, so a line from trade.txt that fails to parse still ends up
            // Pendiente.
            Estado = deArchivo ? Estado.Pendiente : Estado.Ninguno;

            string[] valores = (texto ?? string.Empty).Trim().Split(',');
            DateTime fecha;
            // Enum.IsDefined with a string matches names only and is case-sensitive, so "m5" or
            // "1" fails. Ninguno passes here and is rejected by IsValid.
            if (valores.Length == 7 && DateTime.TryParseExact(string.Join(",", valores, 0, 4), formato_fecha, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha)
                && Enum.IsDefined(typeof(Vela), valores[5]) && Enum.IsDefined(typeof(Accion), valores[6]))
            {
                DateTime = fecha;
                Monedas = valores[4];
                Vela = (Vela)Enum.Parse(typeof(Vela), valores[5]);
                Accion = (Accion)Enum.Parse(typeof(Accion), valores[6]);
            }
            else
                leida = false;
        }

        /// <summary>
        /// Validity depends on the clock: a read signal stops being valid once its minute has
        /// passed, without the object changing.
        /// </summary>
        public bool IsValid()
        {
            return leida && Vela != Vela.Ninguno && DateTime > DateTime.Now;
        }

        public string GetFileString()
        {
            // Inverse of the text constructor. Seconds, Estado and Saldo are not written, so they
            // do not survive a round trip.
            return DateTime.ToString(formato_fecha, CultureInfo.InvariantCulture) + "," + Monedas + "," + Vela + "," + Accion;
        }

        public static Color GetSignalStateColor(Estado estado)
        {
            // States with no case, Ninguno and Pendiente, show white.
            switch (estado)
            {
                case Estado.Esperando:
                    return Color.LightYellow;
                case Estado.Ejecutando:
                    return Color.LightSkyBlue;
                case Estado.Reinviertiendo:
                    return Color.Orange;
                case Estado.Ganador:
                    return Color.LightGreen;
                case Estado.Perdedor:
                    return Color.LightCoral;
                case Estado.Expirado:
                    return Color.LightGray;
                case Estado.Error:
                    return Color.Red;
                default:
                    return Color.White;
            }
        }
    }
}
