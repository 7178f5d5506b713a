/*
 * Checks ComprobarUsuario against the database named by Program.sqlComunbox, expecting it to
 * accept the stored password and reject another one for the same user.
 */
using MySqlConnector;
using Xunit;

namespace BoxFirma.Tests
{
    public class LoginTests
    {
        [Fact]
        public void ComprobarUsuario_AceptaSoloSuContraseña()
        {
            using (var conexion = new MySqlConnection(Program.sqlComunbox))
            using (var comando = new MySqlCommand("REPLACE INTO usuarios (usuario, password) VALUES (@usuario, @password)", conexion))
            {
                comando.Parameters.AddWithValue("@usuario", "prueba");
                comando.Parameters.AddWithValue("@password", "clave");
                conexion.Open();
                comando.ExecuteNonQuery();
            }

            Assert.True(Login.ComprobarUsuario("prueba", "clave"));
            Assert.False(Login.ComprobarUsuario("prueba", "otra"));
        }
    }
}
