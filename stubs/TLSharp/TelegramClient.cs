// Reemplazo de TLSharp (NuGet no lo sirve): TelegramClient, Session y FileSessionStore, escritos desde lo que
// TeleForm llama. El servidor de Telegram y su inicio de sesión son la carpeta telegram/ del directorio de trabajo:
// cuentas.txt (telefono,Nombre,Apellido), grupos/<titulo>.txt y canales/<titulo>.txt (un mensaje por línea).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TeleSharp.TL;
using TeleSharp.TL.Messages;

namespace TLSharp.Core
{
    public class Session
    {
        public TLUser TLUser { get; set; }
        public long SessionExpires { get; set; }
    }

    /// <summary>
    /// Guarda la sesión en session.dat, en el directorio de trabajo.
    /// </summary>
    public class FileSessionStore
    {
        const string archivo = "session.dat";

        public void Save(Session session)
        {
            File.WriteAllLines(archivo, new[] { session.TLUser.Phone, session.TLUser.FirstName, session.TLUser.LastName, session.SessionExpires.ToString() });
        }

        public Session Load()
        {
            Session session = new Session();
            if (File.Exists(archivo))
            {
                string[] lineas = File.ReadAllLines(archivo);
                session.TLUser = new TLUser { Phone = lineas[0], FirstName = lineas[1], LastName = lineas[2] };
                session.SessionExpires = long.Parse(lineas[3]);
            }
            return session;
        }
    }

    public class TelegramClient
    {
        const string carpeta = "telegram";
        const int limiteDialogos = 100; // Los chats que pide GetUserDialogsAsync.
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>(); // Cada chat conserva su id mientras corre el programa.
        static readonly Random random = new Random();

        FileSessionStore store;
        bool conectado = false;
        string telefono, hash, codigo;

        public Session Session { get; private set; }

        /// <summary>
        /// apiId and apiHash are ignored here, while the real TLSharp client throws when apiId is 0
        /// or apiHash is empty, which the tests pass.
        /// </summary>
        public TelegramClient(int apiId, string apiHash, FileSessionStore store = null)
        {
            this.store = store ?? new FileSessionStore();
            Session = this.store.Load();
        }

        public bool IsUserAuthorized()
        {
            return Session.TLUser != null;
        }

        public Task ConnectAsync()
        {
            if (!Directory.Exists(carpeta))
                throw new IOException("No se pudo conectar con Telegram (falta la carpeta " + carpeta + ").");
            conectado = true;
            return Task.FromResult(true);
        }

        public Task<string> SendCodeRequestAsync(string phoneNumber)
        {
            if (BuscarCuenta(phoneNumber) == null)
                throw new InvalidOperationException("PHONE_NUMBER_INVALID: el número " + phoneNumber + " no tiene cuenta de Telegram.");
            telefono = phoneNumber;
            hash = Guid.NewGuid().ToString("N");
            codigo = random.Next(10000, 100000).ToString();
            // The code is written to telegram/codigo.txt and printed to the console, where the
            // real request has Telegram send it to the account.
            File.WriteAllText(Path.Combine(carpeta, "codigo.txt"), codigo);
            Console.WriteLine("Telegram: código para " + phoneNumber + ": " + codigo);
            return Task.FromResult(hash);
        }

        public Task<TLUser> MakeAuthAsync(string phoneNumber, string phoneCodeHash, string code)
        {
            if (codigo == null || phoneNumber != telefono || phoneCodeHash != hash || code != codigo)
                throw new InvalidOperationException("PHONE_CODE_INVALID: el código no es válido.");
            Session.TLUser = BuscarCuenta(phoneNumber);
            Session.SessionExpires = DateTime.Now.AddYears(1).Ticks;
            store.Save(Session);
            return Task.FromResult(Session.TLUser);
        }

        public Task<TLAbsDialogs> GetUserDialogsAsync()
        {
            ComprobarConexion();
            List<TLAbsChat> chats = new List<TLAbsChat>();
            foreach (string archivo in Archivos("grupos"))
                chats.Add(new TLChat { Id = Id(archivo), Title = Path.GetFileNameWithoutExtension(archivo) });
            foreach (string archivo in Archivos("canales"))
                chats.Add(new TLChannel { Id = Id(archivo), Title = Path.GetFileNameWithoutExtension(archivo), AccessHash = Id(archivo) });
            if (chats.Count > limiteDialogos) // Como Telegram: con más chats que los pedidos, responde una parte.
                return Task.FromResult<TLAbsDialogs>(new TLDialogsSlice { Chats = chats.Take(limiteDialogos).ToList() });
            return Task.FromResult<TLAbsDialogs>(new TLDialogs { Chats = chats });
        }

        /// <summary>
        /// Devuelve los últimos 'limit' mensajes del chat, del más nuevo al más viejo.
        /// </summary>
        public Task<TLAbsMessages> GetHistoryAsync(TLAbsInputPeer peer, int offsetId, int offsetDate, int addOffset, int limit, int maxId, int minId)
        {
            // offsetId, offsetDate, addOffset, maxId and minId are ignored here, while the real
            // client passes them on to Telegram; only limit cuts the history.
            ComprobarConexion();
            TLInputPeerChannel canal = peer as TLInputPeerChannel;
            int id = canal != null ? canal.ChannelId : ((TLInputPeerChat)peer).ChatId;
            string archivo = Archivos(canal != null ? "canales" : "grupos").FirstOrDefault(a => Id(a) == id);
            if (archivo == null)
                throw new InvalidOperationException("PEER_ID_INVALID: el chat " + id + " no existe.");

            string[] historial = File.ReadAllLines(archivo).Where(m => m.Trim() != string.Empty).ToArray();
            List<TLAbsMessage> mensajes = historial.Reverse().Take(limit).Select(m => (TLAbsMessage)new TLMessage { Message = m }).ToList();
            if (canal != null)
                return Task.FromResult<TLAbsMessages>(new TLChannelMessages { Messages = mensajes });
            if (historial.Length > limit) // Un grupo con más mensajes que los pedidos responde una parte.
                return Task.FromResult<TLAbsMessages>(new TLMessagesSlice { Messages = mensajes });
            return Task.FromResult<TLAbsMessages>(new TLMessages { Messages = mensajes });
        }

        void ComprobarConexion()
        {
            if (!conectado)
                throw new InvalidOperationException("El cliente no está conectado.");
        }

        TLUser BuscarCuenta(string phoneNumber)
        {
            foreach (string linea in File.ReadAllLines(Path.Combine(carpeta, "cuentas.txt")))
            {
                string[] campos = linea.Split(',');
                if (campos.Length == 3 && campos[0].Trim() == phoneNumber.Trim())
                    return new TLUser { Phone = campos[0].Trim(), FirstName = campos[1].Trim(), LastName = campos[2].Trim() };
            }
            return null;
        }

        static IEnumerable<string> Archivos(string tipo)
        {
            string ruta = Path.Combine(carpeta, tipo);
            return Directory.Exists(ruta) ? Directory.GetFiles(ruta, "*.txt").OrderBy(a => a) : Enumerable.Empty<string>();
        }

        static int Id(string archivo)
        {
            if (!ids.ContainsKey(archivo))
                ids[archivo] = ids.Count + 1;
            return ids[archivo];
        }
    }
}
