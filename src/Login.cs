/*
 * Shows a login dialog that checks a user name and password against the usuarios table in MySQL
 * and, on a match, stores them in Program's static fields and closes with DialogResult.OK. It also
 * restores and activates itself when it receives the window message registered under
 * "WM_MI_MENSAJE".
 */
using System;
using System.Windows.Forms;
using MySqlConnector;

namespace BoxFirma
{
    public partial class Login : Form
    {
        private readonly int WM_MI_MENSAJE = Program.RegisterWindowMessage("WM_MI_MENSAJE");

        public Login()
        {
            InitializeComponent();
        }

        protected override void WndProc(ref Message m)
        {
            // A matching message un-minimizes the form and brings it forward; base.WndProc still
            // runs for every message, including this one.
            if (m.Msg == WM_MI_MENSAJE)
            {
                WindowState = FormWindowState.Normal;
                Activate();
            }
            base.WndProc(ref m);
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // Empty fields are rejected here, before any database connection is opened.
            if (txtUsuario.Text == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Escriba el usuario y la contraseña");
                return;
            }
            if (!ComprobarUsuario(txtUsuario.Text, txtPassword.Text))
            {
                MessageBox.Show("Usuario o contraseña incorrectos");
                return;
            }
            // The credentials are stored only after a successful check; DialogResult.OK then tells
            // the code that showed the dialog that login succeeded.
            Program.userLogin = txtUsuario.Text;
            Program.passLogin = txtPassword.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        internal static bool ComprobarUsuario(string usuario, string password)
        {
            using (var conexion = new MySqlConnection(Program.sqlComunbox))
            using (var comando = new MySqlCommand("SELECT COUNT(*) FROM usuarios WHERE usuario = @usuario AND password = @password", conexion))
            {
                comando.Parameters.AddWithValue("@usuario", usuario);
                comando.Parameters.AddWithValue("@password", password);
                conexion.Open();
                // COUNT(*) gives the number of matching rows, so any count above zero, such as 1,
                // means the pair matched.
                return Convert.ToInt32(comando.ExecuteScalar()) > 0;
            }
        }
    }
}
