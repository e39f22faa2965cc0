namespace TeleForm
{
    partial class frmLoguear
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
            this.gbTelefono = new System.Windows.Forms.GroupBox();
            this.btnEnviarCodigo = new System.Windows.Forms.Button();
            this.tbTelefono = new System.Windows.Forms.TextBox();
            this.gbCodigo = new System.Windows.Forms.GroupBox();
            this.btnIngresar = new System.Windows.Forms.Button();
            this.tbCodigo = new System.Windows.Forms.TextBox();
            this.lblEstado = new System.Windows.Forms.Label();
            this.gbTelefono.SuspendLayout();
            this.gbCodigo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTelefono
            // 
            this.gbTelefono.Controls.Add(this.btnEnviarCodigo);
            this.gbTelefono.Controls.Add(this.tbTelefono);
            this.gbTelefono.Location = new System.Drawing.Point(12, 12);
            this.gbTelefono.Name = "gbTelefono";
            this.gbTelefono.Size = new System.Drawing.Size(300, 50);
            this.gbTelefono.TabIndex = 0;
            this.gbTelefono.TabStop = false;
            this.gbTelefono.Text = "Teléfono (con código de país):";
            // 
            // btnEnviarCodigo
            // 
            this.btnEnviarCodigo.Location = new System.Drawing.Point(194, 17);
            this.btnEnviarCodigo.Name = "btnEnviarCodigo";
            this.btnEnviarCodigo.Size = new System.Drawing.Size(100, 23);
            this.btnEnviarCodigo.TabIndex = 1;
            this.btnEnviarCodigo.Text = "Enviar código";
            this.btnEnviarCodigo.UseVisualStyleBackColor = true;
            this.btnEnviarCodigo.Click += new System.EventHandler(this.btnEnviarCodigo_Click);
            // 
            // tbTelefono
            // 
            this.tbTelefono.Location = new System.Drawing.Point(6, 19);
            this.tbTelefono.Name = "tbTelefono";
            this.tbTelefono.Size = new System.Drawing.Size(182, 20);
            this.tbTelefono.TabIndex = 0;
            // 
            // gbCodigo
            // 
            this.gbCodigo.Controls.Add(this.btnIngresar);
            this.gbCodigo.Controls.Add(this.tbCodigo);
            this.gbCodigo.Enabled = false;
            this.gbCodigo.Location = new System.Drawing.Point(12, 68);
            this.gbCodigo.Name = "gbCodigo";
            this.gbCodigo.Size = new System.Drawing.Size(300, 50);
            this.gbCodigo.TabIndex = 1;
            this.gbCodigo.TabStop = false;
            this.gbCodigo.Text = "Código recibido:";
            // 
            // btnIngresar
            // 
            this.btnIngresar.Location = new System.Drawing.Point(194, 17);
            this.btnIngresar.Name = "btnIngresar";
            this.btnIngresar.Size = new System.Drawing.Size(100, 23);
            this.btnIngresar.TabIndex = 1;
            this.btnIngresar.Text = "Ingresar";
            this.btnIngresar.UseVisualStyleBackColor = true;
            this.btnIngresar.Click += new System.EventHandler(this.btnIngresar_Click);
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(6, 19);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.Size = new System.Drawing.Size(182, 20);
            this.tbCodigo.TabIndex = 0;
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(12, 125);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(300, 30);
            this.lblEstado.TabIndex = 2;
            this.lblEstado.Text = "Ingresa tu número de teléfono de Telegram.";
            // 
            // frmLoguear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 161);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.gbCodigo);
            this.Controls.Add(this.gbTelefono);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoguear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoTrading - Iniciar sesión en Telegram";
            this.gbTelefono.ResumeLayout(false);
            this.gbTelefono.PerformLayout();
            this.gbCodigo.ResumeLayout(false);
            this.gbCodigo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbTelefono;
        private System.Windows.Forms.Button btnEnviarCodigo;
        private System.Windows.Forms.TextBox tbTelefono;
        private System.Windows.Forms.GroupBox gbCodigo;
        private System.Windows.Forms.Button btnIngresar;
        private System.Windows.Forms.TextBox tbCodigo;
        private System.Windows.Forms.Label lblEstado;
    }
}
