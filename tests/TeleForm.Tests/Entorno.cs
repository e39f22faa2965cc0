/*
 * Each test body runs in a new temporary folder that holds copies of autotrade,
 * ConfiguradorAutotrade, vars.dat and the telegram tree from the test output. Before the body
 * runs, Correr can log in through TelegramClient. The body then runs on one STA thread that reads
 * from a blocking queue, while the calling thread waits, restores the working directory, deletes
 * the folder and rethrows any captured exception. Forms opened with Abrir are recorded so the
 * cleanup step can close them, and afterwards every process named autotrade is killed. The other
 * helpers pump messages while polling, reach frmTrade's private fields and methods by reflection,
 * and build trade.txt lines.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using TLSharp.Core;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TeleForm.Tests
{
    /// <summary>
    /// Cada prueba corre en una carpeta propia con lo que tiene la carpeta de TeleForm.exe. Todas crean y bombean sus
    /// formularios en un mismo hilo STA: el contexto de sincronización de Windows Forms en Mono es uno solo, del primer hilo.
    /// </summary>
    static class Entorno
    {
        /// <summary>
        /// The number must match the first field of a line in the copied telegram/cuentas.txt, or
        /// SendCodeRequestAsync throws during IniciarSesion.
        /// </summary>
        public const string Telefono = "+5491155550000";

        /// <summary>
        /// Test bodies wait here, and only the thread started in the static constructor takes them,
        /// so they run one at a time in the order they were added.
        /// </summary>
        static readonly BlockingCollection<Action> pruebas = new BlockingCollection<Action>();
        /// <summary>
        /// Forms created by Abrir during the current body; the finally block closes them and clears
        /// the list.
        /// </summary>
        static readonly List<frmTrade> abiertos = new List<frmTrade>();

        static Entorno()
        {
            Thread hilo = new Thread(() =>
            {
                // This is set before any form is created on the thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action prueba in pruebas.GetConsumingEnumerable())
                    prueba();
            });
            // Nothing calls CompleteAdding, so the loop never ends; as a background thread it does
            // not keep the test process alive.
            hilo.IsBackground = true;
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
        }

        public static void Correr(Action prueba, bool conSesion = true)
        {
            string origen = AppDomain.CurrentDomain.BaseDirectory;
            string carpeta = Path.Combine(Path.GetTempPath(), "teleform-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            foreach (string archivo in Directory.GetFiles(origen, "autotrade.exe*").Concat(Directory.GetFiles(origen, "ConfiguradorAutotrade*")).Concat(new[] { Path.Combine(origen, "vars.dat") }))
                File.Copy(archivo, Path.Combine(carpeta, Path.GetFileName(archivo)));
            foreach (string archivo in Directory.GetFiles(Path.Combine(origen, "telegram"), "*", SearchOption.AllDirectories))
            {
                // Keeps the part of the path below origen, so origen/telegram/grupos/X.txt is
                // copied to carpeta/telegram/grupos/X.txt.
                string destino = Path.Combine(carpeta, archivo.Substring(origen.Length).TrimStart('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(archivo, destino);
            }

            string anterior = Environment.CurrentDirectory;
            // The working directory belongs to the whole process, and the code here and in the
            // programs it starts uses relative names such as vars.dat, trade.txt and telegram/,
            // which is why the assembly turns off parallel tests.
            Environment.CurrentDirectory = carpeta;
            Exception error = null;
            ManualResetEventSlim terminada = new ManualResetEventSlim();
            // The body and its cleanup run on the STA thread, and this thread blocks on terminada
            // until both have finished.
            pruebas.Add(() =>
            {
                try
                {
                    if (conSesion)
                        IniciarSesion();
                    prueba();
                }
                catch (Exception ex)
                {
                    // The exception is rethrown on the calling thread only after cleanup and
                    // folder deletion, and ExceptionDispatchInfo keeps its original stack trace.
                    error = ex;
                }
                finally
                {
                    foreach (frmTrade form in abiertos)
                    {
                        form.Close();
                        form.GetType().GetField("telegramClient", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, null); // Su receptor sigue en el hilo: sin cliente ya no lee nada.
                    }
                    abiertos.Clear();
                    // This kills every process on the machine with that name, not only the ones
                    // this test started.
                    foreach (Process proceso in Process.GetProcessesByName("autotrade"))
                        proceso.Kill();
                    terminada.Set();
                }
            });
            terminada.Wait();
            // The directory is restored and the folder deleted only after the forms are closed and
            // autotrade is killed.
            Environment.CurrentDirectory = anterior;
            Directory.Delete(carpeta, true);
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void IniciarSesion()
        {
            TelegramClient cliente = new TelegramClient(0, "");
            cliente.ConnectAsync().Wait();
            string hash = cliente.SendCodeRequestAsync(Telefono).Result;
            // This reads the code that SendCodeRequestAsync just wrote. MakeAuthAsync saves
            // session.dat in the test folder, so the frmTrade created later finds the user already
            // authorized.
            cliente.MakeAuthAsync(Telefono, hash, File.ReadAllText("telegram/codigo.txt")).Wait();
        }

        public static frmTrade Abrir(Action<frmTrade> antesDeMostrar = null)
        {
            frmTrade form = new frmTrade();
            abiertos.Add(form);
            antesDeMostrar?.Invoke(form);
            form.Show();
            // A single pass lets the messages queued by Show run before the test reads the form.
            Application.DoEvents();
            return form;
        }

        public static bool Esperar(Func<bool> condicion, double segundos)
        {
            DateTime limite = DateTime.Now.AddSeconds(segundos);
            // Pumping messages while polling lets timers and events delivered to this thread keep
            // running. For example, Esperar(() => false, 3) just pumps for three seconds.
            while (!condicion() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the deadline, so a condition met at the
            // last moment still returns true.
            return condicion();
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            // A wrong name makes GetField return null, which then throws NullReferenceException
            // instead of a clear error.
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
        }

        public static void Llamar(object objeto, string metodo, params object[] argumentos)
        {
            // Any exception the invoked method throws reaches the caller wrapped in
            // TargetInvocationException.
            objeto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, argumentos);
        }

        public static string[] Historial(frmTrade form)
        {
            return Campo<ListBox>(form, "lbHistorial").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Línea de señal (la de trade.txt) para la hora dada, sin segundos.
        /// </summary>
        public static string Linea(DateTime hora, string monedas = "EURUSD", Vela vela = Vela.M5, Accion accion = Accion.CALL)
        {
            // Seconds are dropped because the line format stops at minutes, so 19:41:37 gives
            // dd,MM,yyyy,19:41,EURUSD,M5,CALL with the date fields filled in.
            return new Señal(new DateTime(hora.Year, hora.Month, hora.Day, hora.Hour, hora.Minute, 0), monedas, vela, accion, Estado.Ninguno, 0).GetFileString();
        }
    }
}
