/*
 * Synchronizes one TarefaStatus row with the Navis web service. DELETE sends only the sequence,
 * while UPDATE or INSERT first load the row through TarefaStatusDal and send it with Uteis.Token.
 * A TimeoutException anywhere in the try becomes retorno_id 4 with TIMEOUT.
 */
using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    public class TarefaStatusApp
    {
        public CyretixSyncSR EnvioTarefaStatus(CyretixSYNC cyretix)
        {
            TarefaStatusDal da = new TarefaStatusDal();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        r1 = wcf.DeleteTarefaStatus(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    NGES_TarefaStatus t1 = da.TarefaStatusNavisGE(cyretix.SequenciaLorravex);
                    // A single client is opened for both UPDATE and INSERT, after the local read;
                    // an unrecognised Acao still opens it but makes no call and returns the empty
                    // reply.
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        switch (cyretix.Acao)
                        {
                            case "UPDATE":
                                r1 = wcf.UpdateTarefaStatus(t1, Uteis.Token);
                                break;
                            case "INSERT":
                                r1 = wcf.InsertTarefaStatus(t1, Uteis.Token);
                                break;
                        }
                    }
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
