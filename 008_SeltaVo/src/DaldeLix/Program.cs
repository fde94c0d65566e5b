/*
 * Starts the program only when at least one command-line argument is given. It sets the connection
 * string, shows an error and exits if the connection test fails, then copies up to four positional
 * arguments into static fields on Uteis. The second argument then chooses which of three forms
 * Application.Run opens.
 */
using System;
using System.Windows.Forms;
using SeltaVo.Forms;
using SeltaVo.BD;
using SeltaVo.Classes.Negocio;

namespace DaldeLix
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] Seqconsulta)
        {
            // With no arguments, Main returns without showing any window.
            if (Seqconsulta.Length > 0)
            {
                Uteis.ConnectionString = Uteis.RetornaStringConnection();

                // Testa conexão.
                ModeloDAL DAL = new ModeloDAL();
                if (!DAL.ConectionTestBD())
                {
                    MessageBox.Show("Não foi possível conectar ao banco de dados. Por favor verifique o arquivo .ini", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Valida número de sequência.
                if (Seqconsulta.GetValue(0).ToString() != string.Empty)
                {
                    // An empty first argument leaves Uteis.seqconsulta as it was.
                    Uteis.seqconsulta = Seqconsulta.GetValue(0).ToString();
                }
                // Valida Tipo de relatório.
                if (Seqconsulta.Length > 1)
                {
                    if (Seqconsulta.GetValue(1).ToString() != string.Empty)
                    {
                        Uteis.TelaConsulta = Seqconsulta.GetValue(1).ToString();
                    }
                }
                // Verifica se existe caminho para o arquivo XML.
                if (Seqconsulta.Length > 2)
                {
                    if (Seqconsulta.GetValue(2).ToString() != string.Empty)
                    {
                        // Asterisks become spaces, so "C:\Meus*Dados\a.xml" is stored as "C:\Meus
                        // Dados\a.xml".
                        Uteis.fileXML = Seqconsulta.GetValue(2).ToString().Replace("*", " "); // Substitui o asterisco por espaços.
                    }
                }

                // +---------------------------------------------+
                // | Verifica se será enviado o ID da empresa    |
                // | para filtrar o resultado do banco na busca. |
                // +---------------------------------------------+
                if (Seqconsulta.Length > 3)
                {
                    // Unlike the earlier arguments, the fourth is copied even when it is empty.
                    Uteis.seqEmpresa = Seqconsulta.GetValue(3).ToString();
                }

                Application.EnableVisualStyles();
                // Both calls must come before any form is created, because
                // SetCompatibleTextRenderingDefault throws once a window exists.
                Application.SetCompatibleTextRenderingDefault(false);

                // Valida parâmetros.
                switch (Uteis.TelaConsulta)
                {
                    case "RELATORIOS":
                        Application.Run(new FrmModeloRel());
                        break;
                    case "RELATORIOSXML":
                        Application.Run(new FrmModeloRelXML());
                        break;
                    // Any other value runs FrmConsultaProjeto, including the case where a missing
                    // or empty second argument left TelaConsulta with its earlier value, or a
                    // value that differs only in letter case.
                    default:
                        Application.Run(new FrmConsultaProjeto());
                        break;
                }
            }
        }
    }
}
