/*
 * A two-step Telegram sign-in dialog. The first button asks the shared client to send a code to
 * the phone number typed in, keeps the returned hash and enables the code group. The second button
 * passes that phone, the hash and the typed code to MakeAuthAsync, stores the resulting user and
 * sets DialogResult to OK. Any failure only updates lblEstado.
 */
using System;
using System.Windows.Forms;

// APP EXTRA
using TLSharp.Core;
using TeleSharp.TL;


namespace TeleForm
{
    /// <summary>
    /// Inicio de sesión en Telegram: teléfono, código recibido y usuario logueado.
    /// </summary>
    public partial class frmLoguear : Form
    {
        TelegramClient telegramClient;
        /// <summary>
        /// Filled by SendCodeRequestAsync and required by MakeAuthAsync, so signing in before a
        /// code is sent passes an empty hash.
        /// </summary>
        string hash = string.Empty;

        /// <summary>
        /// Assigned only when MakeAuthAsync succeeds; callers should read it after DialogResult OK.
        /// </summary>
        public TLUser User { get; private set; }

        public frmLoguear(TelegramClient telegramClient)
        {
            InitializeComponent();
            this.telegramClient = telegramClient;
        }

        private async void btnEnviarCodigo_Click(object sender, EventArgs e)
        {
            try
            {
                hash = await telegramClient.SendCodeRequestAsync(tbTelefono.Text);
                gbCodigo.Enabled = true;
                lblEstado.Text = "Código enviado. Ingresa el código que recibiste.";
            }
            catch (Exception ex)
            {
                lblEstado.Text = "No se pudo enviar el código: " + ex.Message;
            }
        }

        private async void btnIngresar_Click(object sender, EventArgs e)
        {
            try
            {
                User = await telegramClient.MakeAuthAsync(tbTelefono.Text, hash, tbCodigo.Text);
                lblEstado.Text = "Sesión iniciada.";
                // When the form is shown with ShowDialog, setting DialogResult closes it and
                // returns OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                lblEstado.Text = "No se pudo iniciar sesión: " + ex.Message;
            }
        }
    }
}
