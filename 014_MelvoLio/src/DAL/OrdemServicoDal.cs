/*
 * Loads one ORDEMSERVICO row by SEQUENCIA into an NGES_OrdemServico, mapping NROPROPOSTA,
 * DTINIPREV, DTFINPREV, DESCRRESUMIDA and OBSERVACOES. It follows the same open, bind and read
 * pattern as the other *NavisGe lookups in this DAL. The using blocks dispose the connection,
 * command and reader, and any exception is rethrown unchanged.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using MelvoLio.NavisWCF;
using MelvoLio.Entidades;

namespace MelvoLio.DAL
{
    internal class OrdemServicoDal
    {
        public NGES_OrdemServico OrdemServicoNavisGe(Int32 sequencia)
        {
            try
            {
                using (FbConnection con = new FbConnection(Uteis.ConnectionString))
                {
                    string sql = string.Format("SELECT SEQUENCIA, NROPROPOSTA, DTINIPREV, DTFINPREV, DESCRRESUMIDA, OBSERVACOES " +
                                                "FROM ORDEMSERVICO where SEQUENCIA=@sequencia ");
                    using (FbCommand cmd = new FbCommand(sql, con))
                    {
                        cmd.Parameters.Add("@sequencia", FbDbType.Integer).Value = sequencia;
                        con.Open();
                        // This empty object is returned when nothing matches; with several
                        // matches, the last row read wins.
                        NGES_OrdemServico novaOrdm = new NGES_OrdemServico();
                        using (FbDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                novaOrdm = new NGES_OrdemServico()
                                {
                                    navis_seq = Uteis.RetornaObj<Int32>(dr, "SEQUENCIA"),
                                    nro_proposta = Uteis.RetornaObj<String>(dr, "NROPROPOSTA"),
                                    dt_ini_prev = Uteis.RetornaObj<DateTime>(dr, "DTINIPREV"),
                                    dt_fin_prev = Uteis.RetornaObj<DateTime>(dr, "DTFINPREV"),
                                    descr_resumida = Uteis.RetornaObj<String>(dr, "DESCRRESUMIDA"),
                                    observacoes = Uteis.RetornaObj<String>(dr, "OBSERVACOES")
                                };
                            }
                        }
                        return novaOrdm;
                    }
                }
            }
            catch
            {
                throw;
            }
        }
    }
}
