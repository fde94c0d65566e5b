/*
 * Sends one OrdemServico row to the Navis web service for UPDATE or INSERT, loading it first
 * through OrdemServicoDal by the sync entry's SequenciaLorravex. Each branch opens its own
 * ServiceNavisWebClient and passes Uteis.Token, and a timeout yields retorno_id 4 with TIMEOUT.
 */
using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    class OrdemServicoApp
    {        
        public CyretixSyncSR EnvioOrdemServico(CyretixSYNC cyretix)
        {
            OrdemServicoDal da = new OrdemServicoDal();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                // There is no DELETE branch: the row is read for every Acao, and an unmatched
                // action returns the empty reply with no service call.
                NGES_OrdemServico o1 = da.OrdemServicoNavisGe(cyretix.SequenciaLorravex);
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.UpdateOrdemServico(o1, Uteis.Token);
                        }
                        break;
                    case "INSERT":
                        using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.InsertOrdemServico(o1, Uteis.Token);
                        }
                        break;
                }
            }
            catch (TimeoutException ex)
            {
                r1.retorno_id = 4;
                r1.descricao = "TIMEOUT";
            }

            return r1;
        }
    }
}
