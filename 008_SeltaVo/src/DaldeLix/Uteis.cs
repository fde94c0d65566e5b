extern alias PertUteis;

using System;
using System.IO;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using SeltaVo.Classes.Negocio;

namespace DaldeLix
{
    /// <summary>
    /// What the program was started with (the stored query, the screen, the XML file and the
    /// company), and the helpers its screens share. The connection settings and database messages
    /// are those of Uteis.MetodosAuxiliares (GR_TAREFAS.ini beside the executable).
    /// </summary>
    public static class Uteis
    {
        public static string seqconsulta;
        public static string TelaConsulta;
        public static string fileXML;
        public static string seqEmpresa;

        private static TelaEspera telaEspera;

        public static string ConnectionString
        {
            get { return PertUteis::Uteis.MetodosAuxiliares.ConnectionString; }
            set { PertUteis::Uteis.MetodosAuxiliares.ConnectionString = value; }
        }

        public static string RetornaStringConnection()
        {
            return PertUteis::Uteis.MetodosAuxiliares.RetornaStringConnection();
        }

        public static void MensagemErroBanco(Exception ex)
        {
            PertUteis::Uteis.MetodosAuxiliares.MensagemErroBanco(ex);
        }

        /// <summary>Shows the wait screen until CloseWaitScreen; a second call while it is open does nothing.</summary>
        public static void StartWaitScreen()
        {
            if (telaEspera == null)
            {
                telaEspera = new TelaEspera();
                telaEspera.Show();
                telaEspera.Refresh();
            }
        }

        /// <summary>Closes the wait screen, if one is open.</summary>
        public static void CloseWaitScreen()
        {
            if (telaEspera != null)
            {
                telaEspera.Close();
                telaEspera = null;
            }
        }

        /// <summary>Applies a grid layout saved as XML text (a saved view) to the grid.</summary>
        public static void CarregaLayoutGridView(GridView gridView, string xml)
        {
            using (var stream = new MemoryStream(Encoding.Default.GetBytes(xml)))
            {
                gridView.RestoreLayoutFromStream(stream);
            }
        }

        /// <summary>Portuguese caption of an item of the grid's column menu; other captions are kept.</summary>
        public static string RetornaTraducaoMenuColunaGrid(string caption)
        {
            switch (caption)
            {
                case "Sort Ascending": return "Ordem Crescente";
                case "Sort Descending": return "Ordem Decrescente";
                case "Hide This Column": return "Remover Coluna";
                case "Column Chooser": return "Colunas Removidas";
                case "Best Fit": return "Ajustar Coluna";
                case "Best Fit (all columns)": return "Ajustar Todas as Colunas";
                default: return caption;
            }
        }
    }
}
