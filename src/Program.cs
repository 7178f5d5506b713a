/*
 * Starts the desktop application so that only one instance runs at a time. Before any form opens,
 * it installs a certificate check, probes name resolution to set the internet flag, and then takes
 * a named mutex. The first process to create that mutex runs the Login form, and any later process
 * posts a registered window message and exits. The static fields hold connection strings and
 * session values built from app settings, and other code reads them through this class.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace BoxFirma
{
    internal static class Program
    {
        public static string[,] TareasPendientes;



        [DllImport("user32", EntryPoint = "RegisterWindowMessage")]
        public static extern int RegisterWindowMessage(string message);


        [DllImport("user32", EntryPoint = "PostMessage")]
        public static extern bool PostMessage(IntPtr hwnd,
            int msg,
            IntPtr wparam,
            IntPtr lparam);

        /// <summary>
        ///  Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The callback accepts a server certificate only when the chain reported no policy
            // errors; it is added before any network call in this method.
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
            // Its return value is ignored here; the outcome is kept in the static internet field
            // instead.
            AccesoInternet();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool createdNew;
            // Tiene el nombre del mutex

            var mutex = new Mutex(true, "BoxFirma", out createdNew);
            // createdNew is true only when this call created the named mutex, so a second launch
            // takes the else branch.
            if (createdNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Login());
                // Released only after Application.Run returns, that is, once the Login message
                // loop has ended.
                mutex.ReleaseMutex();
            }
            else
            {
                // Nothing much you can do here from this process.
                // We need to send a message to the existing process

                int WM_MY_MESSAGE = RegisterWindowMessage("WM_MI_MENSAJE");

                // Posts the message id registered under the shared name, with zero parameters, and
                // does not wait for any window to handle it.
                PostMessage(
                    (IntPtr)0xffff,
                    WM_MY_MESSAGE,
                    IntPtr.Zero,
                    IntPtr.Zero);
            }
        }


        private static bool AccesoInternet()
        {
            try
            {
                // Only success matters: if resolving the host throws for any reason, the catch
                // marks the machine as offline.
                Dns.GetHostEntry("signing-service.example");
                internet = true;
                return true;
            }
            catch (Exception)
            {
                internet = false;
                return false;
            }
        }

        /// <summary>
        /// Built once when the class is initialized, from the user and pass app settings, with net
        /// fixed to yes.
        /// </summary>
        public static string postString = string.Format("user={0}&pass={1}&net={2}", ConfigurationManager.AppSettings["user"], ConfigurationManager.AppSettings["pass"], "yes");
        public static string bdComunbox = "comunbox_fincas"; 
        public static string bdFincas = "";
        public static string userLogin = "";
        public static string passLogin = "";
        public static string cerrar2 = "no";

        public static string version = "60.103";

        /// <summary>
        /// The BOXFIRMA_SERVER environment variable takes precedence, and the app setting is read
        /// only when that variable is unset.
        /// </summary>
        public static string server = "server=" + (Environment.GetEnvironmentVariable("BOXFIRMA_SERVER") ?? ConfigurationManager.AppSettings["server"]) + "; ";
        public static string database = "database=";
        public static string Uid = "; Uid=" + ConfigurationManager.AppSettings["Uid"] + " ;";
        public static string pwd = "pwd=" + ConfigurationManager.AppSettings["pwd"] + ";";

        /// <summary>
        /// Static initializers run in textual order, so this concatenates bdFincas while it is
        /// still empty, giving "database=" with no name; later assignments to bdFincas do not
        /// rebuild this string.
        /// </summary>
        public static string sqlFincas = server + database + bdFincas + Uid + pwd;


        /// <summary>
        /// Built once with the comunbox_fincas database name and changes only if reassigned.
        /// </summary>
        public static string sqlComunbox = server + database + bdComunbox + Uid + pwd;

        public static string idcom = "";
        public static string username = "";
        public static string password = "";
        public static string group = "";
        public static string url_email = "";
        public static string url_web = "";
        public static string url_webmail = "";
        public static string url_pdf = "";
        public static string url_manual = "";
        public static string url_editor = "";
        public static string url_documento = "";
        public static string url_agenda = "";
        public static string url_tickets = "";



        public static bool internet = false;
        public static bool update = false;

        public static string BackGroundWorkerFunction = "";
        public static string software = "";

        public static string ruta_software = "";

        public static string admin_estate_user_id = "";

        public static string user_id = "";

        public static string admin_estate_id = "";

        public static string documents_community_id = "";

        public static string import = "";
        public static bool icon = false;



        public static string producto_fincas = "no";
        public static string producto_pymes = "no";
        public static string producto_despacho = "no";

        public static string url_notification = "https://signing-service.example";
        public static string form_prev_certibox = "";
    }
}
