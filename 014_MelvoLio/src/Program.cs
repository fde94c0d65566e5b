/*
 * Starts the sync form for a single instance only. A named mutex turns away a second copy, the
 * first argument is read as the timer interval in seconds, and the form runs only when a Firebird
 * connection string is found and a test connection to it succeeds.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace MelvoLio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] Parametros)
        {
            bool criadoNovo;
            // A named mutex created with initial ownership. criadoNovo tells whether another
            // instance already created it; if so, this instance returns without running.
            using (var mutex = new Mutex(true, "MelvoLio", out criadoNovo))
            {
                if (!criadoNovo)
                    return;
                // With no arguments, or with a first argument that is not an integer, Main returns
                // without showing any message.
                if (Parametros.Length > 0)
                {
                    int segundos = 0;
                    if (int.TryParse(Parametros[0], out segundos))
                    {
                        Uteis.ConnectionString = Uteis.RetornaStringConnectionFireBirdLorravexGe();

                        if (Uteis.ConnectionString != string.Empty)
                        {
                            if (!Uteis.TesteConnectionFireBird())
                            {
                                MessageBox.Show("Não foi possível conectar ao banco de dados. Por favor verifique o arquivo .ini", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Application.Exit();
                            }
                            else
                            {
                                Application.EnableVisualStyles();
                                Application.SetCompatibleTextRenderingDefault(false);
                                // Convert.ToInt32 returns the same value that TryParse already
                                // accepted. The mutex stays held until Run returns and the using
                                // block ends.
                                Application.Run(new FrmMain(Convert.ToInt32(Parametros[0])));
                            }
                        }
                        else
                            Application.Exit();
                    }
                }
            }
        }
    }
}
