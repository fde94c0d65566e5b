/*
 * Passes requisition inserts, updates, deletes, status changes and loads straight to the data
 * layer, and enriches the two list searches. Those searches add "Usuário" and "Requisição" text
 * columns. They fill them by matching each row's usuario_id against users from the directory
 * chosen by the static flag. The label joins the requisition number, the trimmed user name and the
 * short date. The main-menu search catches any exception, reports it through MostraErro and
 * returns the table as built so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Entities;
using GalvoLio.DataAccessLayer;
using GalvoLio.Uteis;

namespace GalvoLio.BussinessLogicalLayer
{
    public class RequisicaoBLL
    {
        public bool InserirRequisicao(REQUISICAO _Requisicao)
        {
            RequisicaoDAL requisicaoDAL = new RequisicaoDAL();
            return requisicaoDAL.InserirRequisicao(_Requisicao);
        }

        public bool UpdateRequisicao(REQUISICAO _Requisicao)
        {
            RequisicaoDAL requisicaoDAL = new RequisicaoDAL();
            return requisicaoDAL.UpdateRequisicao(_Requisicao);
        }

        public bool DeleteRequisicao(int IdAtual)
        {
            RequisicaoDAL requisicaoDAL = new RequisicaoDAL();
            return requisicaoDAL.DeleteRequisicao(IdAtual);
        }

        public bool UpdateStatusRequisicao(int Status, int _idAtual, bool Finalizado)
        {
            RequisicaoDAL requisicaoDAL = new RequisicaoDAL();
            return requisicaoDAL.UpdateStatusRequisicao(Status, _idAtual, Finalizado);
        }

        public REQUISICAO CarregaRequisicao(TipoBusca Tipo, int IdAtual)
        {
            RequisicaoDAL requisicaoDAL = new RequisicaoDAL();
            return requisicaoDAL.CarregaRequisicao(Tipo, IdAtual);
        }

        /// <summary>
        /// Returns the data layer's requisitions for the search, with the user name and a display
        /// label added.
        /// </summary>
        public DataTable BuscaRequisicoes(string Busca, int _idUsuario,bool BuscaPorItem, bool Imagem)
        {
            UsuariosDAL usuariosDal = new UsuariosDAL();
            RequisicaoDAL requisicaoDal = new RequisicaoDAL();
            
            DataTable dtUsuarios = requisicaoDal.BuscaRequisicoes(Busca, _idUsuario, BuscaPorItem, Imagem);
            dtUsuarios.Columns.Add("Usuário");
            // Both columns are added by name only, so they are string columns that start as
            // DBNull.
            dtUsuarios.Columns.Add("Requisição");

            List<Usuarios> li_Usuarios = new List<Usuarios>();
            if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
            {
                li_Usuarios = usuariosDal.UsuariosLorravexGE();
            }
            else
            {
                li_Usuarios = usuariosDal.UsuariosZalviDor();
            }

            for (int i = 0; i < dtUsuarios.Rows.Count; i++)
            {
                // Deferred query; each Last call below runs it again. Convert.ToInt32 throws on a
                // DBNull usuario_id.
                var usuarios = from Usuarios e in li_Usuarios where e.SEQUENCIA == Convert.ToInt32(dtUsuarios.Rows[i]["usuario_id"]) select e;

                // A row with no matching user, or a matched user whose name is null, gets only the
                // number.
                if (usuarios.Any() && usuarios.Last().Usuario != null)
                {
                    Usuarios usuario = usuarios.Last();
                    dtUsuarios.Rows[i]["Usuário"] = usuario.Usuario;

                    DateTime dtInclusao = Convert.ToDateTime(dtUsuarios.Rows[i]["Inclusão"]);

                    // For requisicao_id 42, user "ADMIN  " and an Inclusão date, the label is "Nº
                    // 42 - ADMIN - " followed by the date in the current culture's short format.
                    dtUsuarios.Rows[i]["Requisição"] = "Nº " + dtUsuarios.Rows[i]["requisicao_id"] + " - " + usuario.Usuario.Trim() + " - " + dtInclusao.ToShortDateString();
                }
                else
                {
                    // Usuário stays DBNull here and the label carries only the number.
                    dtUsuarios.Rows[i]["Requisição"] = "Nº " + dtUsuarios.Rows[i]["requisicao_id"];
                }
                
            }
            return dtUsuarios;
        }

        /// <summary>
        /// Main-menu variant of the requisition search, filtered by completion state and date
        /// range.
        /// </summary>
        public DataTable BuscaRequisicoesMenuPrincipal(string Busca, bool Concluidas, string dtIni, string dtFim, bool BuscaPorItem)
        {
            UsuariosDAL usuariosDal = new UsuariosDAL();
            RequisicaoDAL requisicaoDal = new RequisicaoDAL();

            DataTable dtUsuarios = new DataTable();
            // Any exception, including a failed data-layer call or an unmatched user, goes to
            // MostraErro. The method then returns whatever table exists: an empty one with no
            // columns, or a partly filled one.
            try
            {
                dtUsuarios = requisicaoDal.BuscaRequisicoesMenuPrincipal(Busca, Concluidas, dtIni, dtFim, BuscaPorItem);
                dtUsuarios.Columns.Add("Usuário");
                dtUsuarios.Columns.Add("Requisição");

                List<Usuarios> li_Usuarios = new List<Usuarios>();
                if (GalvoLio.Uteis.Uteis.UsandoLorravexGE)
                {
                    li_Usuarios = usuariosDal.UsuariosLorravexGE();
                }
                else
                {
                    li_Usuarios = usuariosDal.UsuariosZalviDor();
                }

                for (int i = 0; i < dtUsuarios.Rows.Count; i++)
                {
                    var usuarios = from Usuarios e in li_Usuarios where e.SEQUENCIA == Convert.ToInt32(dtUsuarios.Rows[i]["usuario_id"]) select e;

                    if (usuarios.Last().Usuario != null)
                    {
                        Usuarios usuario = usuarios.Last();
                        dtUsuarios.Rows[i]["Usuário"] = usuario.Usuario;

                        // This variant takes the date from dt_requisicao rather than Inclusão.
                        DateTime dtInclusao = Convert.ToDateTime(dtUsuarios.Rows[i]["dt_requisicao"]);

                        // Unlike BuscaRequisicoes the label has no "Nº " prefix, for example "42 -
                        // ADMIN - " followed by the short date.
                        dtUsuarios.Rows[i]["Requisição"] = dtUsuarios.Rows[i]["requisicao_id"] + " - " + usuario.Usuario.Trim() + " - " + dtInclusao.ToShortDateString();
                    }
                    else
                    {
                        // Stores the bare id in the string column, so the label is just the number
                        // as text.
                        dtUsuarios.Rows[i]["Requisição"] = dtUsuarios.Rows[i]["requisicao_id"];
                    }
                }
                return dtUsuarios;
            }
            catch (Exception erro)
            {
                GalvoLio.Uteis.Uteis.MostraErro(erro);
                return dtUsuarios;
            }
           
        }

        public DataTable VerificaStatusDetalhesREquisicoes(int _idRequisicao)
        {
            RequisicaoDAL requisicaoDal = new RequisicaoDAL();
            return requisicaoDal.VerificaStatusDetalhesREquisicoes(_idRequisicao);
        }

        public DataTable CarregaDadosGraficoReqSolicitadasxAtendidas(string dtIni, string dtFim, bool Requisicoes)
        {
            RequisicaoDAL requisicaoDal = new RequisicaoDAL();
            return requisicaoDal.CarregaDadosGraficoReqSolicitadasxAtendidas(dtIni, dtFim, Requisicoes);
        }

        public DataTable CarregaHistoricoItemRequisicao(int _idDetalhe)
        {
            RequisicaoDAL requisicaoDal = new RequisicaoDAL();
            return requisicaoDal.CarregaHistoricoItemRequisicao(_idDetalhe);
        }

        public int VerificaEdicaoRequisicao(int _idRequisicao)
        {
            RequisicaoDAL requisicaoDal = new RequisicaoDAL();
            return requisicaoDal.VerificaEdicaoRequisicao(_idRequisicao);
        }
    }
}
