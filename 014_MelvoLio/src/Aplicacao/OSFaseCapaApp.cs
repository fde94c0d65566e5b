/*
 * Synchronizes one OSFaseCapa row with the Navis web service according to the sync entry's Acao.
 * DELETE sends only the sequence; UPDATE and INSERT first load the row through OSFaseCapaDal and
 * send it with Uteis.Token. Each call uses its own opened and disposed ServiceNavisWebClient, and
 * a timeout yields retorno_id 4 with TIMEOUT.
 */
using System;
using MelvoLio.Entidades;
using MelvoLio.DAL;
using MelvoLio.NavisWCF;

namespace MelvoLio.Aplicacao
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class OSFaseCapaApp
    {
        public CyretixSyncSR EnvioOSFaseCapa(CyretixSYNC cyretix)
        {
            OSFaseCapaDal da = new OSFaseCapaDal();
            CyretixSyncSR r1 = new CyretixSyncSR();
            try
            {
                if (cyretix.Acao == "DELETE")
                {
                    using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                    {
                        wcf.Open();
                        r1 = wcf.DeleteOSFaseCapa(cyretix.SequenciaLorravex, Uteis.Token);
                    }
                }
                else
                {
                    // The local read sits inside the try, so a TimeoutException from it is also
                    // reported as TIMEOUT; an Acao other than UPDATE or INSERT returns the empty
                    // reply.
                    NGES_OS_FaseCapa fac = da.OSFaseCapaNavisGe(cyretix.SequenciaLorravex);
                    switch (cyretix.Acao)
                    {
                        case "UPDATE":
                            using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                            {
                                wcf.Open();
                                r1 = wcf.UpdateOSFaseCapa(fac, Uteis.Token);
                            }
                            break;
                        case "INSERT":
                            using (ServiceNavisWebClient wcf = new ServiceNavisWebClient())
                            {
                                wcf.Open();
                                r1 = wcf.InsertOSFaseCapa(fac, Uteis.Token);
                            }
                            break;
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
