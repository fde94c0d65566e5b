/*
 * Downloads pending time entries from the Navis web service and records each one locally,
 * reporting a status back per entry. InsertApontamento drives the loop.
 * GerarApontamentoApropriacaoLorravexGe validates one entry, writes it through OperacaoDal and
 * returns the NGES_SYNC status. When the appointment insert returns a nonzero status_id, it also
 * writes an appropriation whose type TipoApropriacao picks.
 */
using MelvoLio.DAL;
using MelvoLio.Entidades;
using MelvoLio.NavisWCF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoLio.Aplicacao
{
    public class OperacaoApp
    {
        /// <summary>
        /// Any failure while fetching the list ends the method silently with nothing processed, and
        /// a null list is skipped.
        /// </summary>
        public void InsertApontamento()
        {
            List<OperacaoDownload> listVazia2 = new List<OperacaoDownload>();
            try
            {
                using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                {
                    wcf.Open();
                    listVazia2 = wcf.BuscaApropriacao(Uteis.Token);
                }
            }
            catch
            {
                return;
            }

            if (listVazia2 != null)
                foreach (OperacaoDownload item in listVazia2)
                {
                    // A new client is opened for each entry to report its result; exceptions from
                    // Open or UpdateStatus are not caught here and stop the remaining entries.
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        wcf.UpdateStatus(GerarApontamentoApropriacaoLorravexGe(item));

                    }
                }
        }

        /// <summary>
        /// Exceptions inside the body become an NgesSyncRetorno with code 1, the exception message,
        /// the entry id and the table name NGES_Operacao; validation failures use the same shape
        /// with a fixed message.
        /// </summary>
        public NGES_SYNC GerarApontamentoApropriacaoLorravexGe(OperacaoDownload operacao)
        {
            OperacaoDal dal = new OperacaoDal();
            CfUsuarioDal dCf = new CfUsuarioDal();
            try
            {
                // Each date is written as day.month.year with no zero padding, so day 5 of month 3
                // starts "5.3."; dt2 is built the same way from hora_temino.
                String dt1 = operacao.hora_inicio.Day + "." + operacao.hora_inicio.Month + "." + operacao.hora_inicio.Year;
                String dt2 = operacao.hora_temino.Day + "." + operacao.hora_temino.Month + "." + operacao.hora_temino.Year;

                // A result of 0 lets the entry proceed; any other value rejects it as already
                // having an appointment on that date.
                if (dal.ValidaApontamentoDia(dt1, dt2, operacao.usuario_navis_seq) == 0)
                {
                    int? clienteId = null;
                    if (operacao.projeto_navis_seq.HasValue)
                    {
                        // The first matching project supplies the client id; an empty result
                        // rejects the entry before anything is written.
                        List<Dr_Obra> listProjeto = dal.BuscaProjeto(operacao.projeto_navis_seq);
                        if (listProjeto.Any())
                            clienteId = listProjeto.First().Cliente;
                        else
                            return Uteis.NgesSyncRetorno(1, "Projeto inválido", operacao.id, "NGES_Operacao");
                    }

                    if (operacao.fase_navis_seq.HasValue)
                        if (dal.ValidaFase(operacao.fase_navis_seq) == 0)
                            return Uteis.NgesSyncRetorno(1, "Fase inválida", operacao.id, "NGES_Operacao");


                    NGES_SYNC retorno = new NGES_SYNC();
                    CF_Usuario usuario =  dCf.BuscaUsuario(operacao.usuario_navis_seq);
                    // Both the minute and the second differences between hora_inicio and
                    // hora_temino are computed by Uteis and passed to the insert.
                    retorno = dal.InsertApontamento(operacao, usuario, Uteis.DiferencaDatasMinutos(operacao.hora_inicio, operacao.hora_temino), Uteis.DiferencaDatasSegundos(operacao.hora_inicio, operacao.hora_temino));
                    String tipoapt = TipoApropriacao(operacao.projeto_navis_seq, operacao.fase_navis_seq, clienteId);
                    // The appropriation is written only when the appointment's status_id is
                    // nonzero, and its result then becomes the returned status in place of the
                    // appointment's.
                    if (retorno.status_id != 0)
                        return dal.InsertApropriacao(operacao, usuario, Uteis.DiferencaDatasMinutos(operacao.hora_inicio, operacao.hora_temino), Uteis.DiferencaDatasSegundos(operacao.hora_inicio, operacao.hora_temino), clienteId, tipoapt, operacao.motivo);

                    return retorno;
                }
                else
                    return Uteis.NgesSyncRetorno(1, "Já existe apontamento na mesma data", operacao.id, "NGES_Operacao");
            }
            catch (Exception ex)
            {
                return Uteis.NgesSyncRetorno(1, ex.Message, operacao.id, "NGES_Operacao");
            }

        }

        /// <summary>
        /// With a project, a fase and a client this gives F. With a project and a client but no
        /// fase it gives C. Any other mix, such as no project at all, gives E.
        /// </summary>
        private string TipoApropriacao(int? projetoId, int? faseId, int? clinteId)
        {
            String tipoapropriacao = string.Empty;
            if (projetoId.HasValue && faseId.HasValue && clinteId.HasValue)
                tipoapropriacao = "F";
            else if (projetoId.HasValue && !faseId.HasValue && clinteId.HasValue)
                tipoapropriacao = "C";
            else
                tipoapropriacao = "E";


            return tipoapropriacao;
        }
    }
}
