using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.LorravexWCF;

namespace MelvoLio.Aplicacao
{
    /// <summary>
    /// Sends one service order; only "UPDATE" and "INSERT" are handled.
    /// </summary>
    class OrdemServicoApp
    {        
        public CyretixSyncSR EnvioOrdemServico(CyretixSYNC cyretix)
        {
            OrdemServicoDal da = new OrdemServicoDal();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                // The order is read before the action is checked, so an action not listed still
                // reads it and returns an empty result.
                NGES_OrdemServico o1 = da.OrdemServicoLorravexGe(cyretix.SequenciaLorravex);
                switch (cyretix.Acao)
                {
                    case "UPDATE":
                        using (ServiceLorravexWebClient wcf = new ServiceLorravexWebClient())
                        {
                            wcf.Open();
                            r1 = wcf.UpdateOrdemServico(o1, Uteis.Token);
                        }
                        break;
                    case "INSERT":
                        using (ServiceLorravexWebClient wcf = new ServiceLorravexWebClient())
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
