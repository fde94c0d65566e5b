// Stand-in for the web service that MelvoLio talks to (IServiceNavisWeb, BasicHttpBinding), which
// cannot be had here. It keeps in memory what it receives, keyed by contract type and sequence,
// hands out the time entries it holds until their status is reported, and checks the token
// against its own setting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using MelvoLio.NavisWCF;

namespace ServiceNavisWeb
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class ServicoNavisWeb : IServiceNavisWeb
    {
        public static string Token = "";
        public static int Serial;

        /// <summary>What was received: contract type name → sequence → object (lists by their parent's sequence).</summary>
        public static readonly Dictionary<string, Dictionary<int, object>> Dados = new Dictionary<string, Dictionary<int, object>>();
        /// <summary>Time entries held to be brought down, and the status reported for each one by id.</summary>
        public static readonly List<OperacaoDownload> Operacoes = new List<OperacaoDownload>();
        public static readonly Dictionary<int, NGES_SYNC> Retornos = new Dictionary<int, NGES_SYNC>();

        private static Dictionary<int, object> Tabela(string tipo)
        {
            if (!Dados.ContainsKey(tipo))
                Dados[tipo] = new Dictionary<int, object>();
            return Dados[tipo];
        }

        private static CyretixSyncSR Resposta(bool ok, string descricao)
        {
            Console.WriteLine((ok ? "OK " : "ERRO ") + descricao);
            return new CyretixSyncSR { retorno_id = ok ? 1 : 0, descricao = ok ? descricao + " COM SUCESSO" : "ERRO: " + descricao };
        }

        private static CyretixSyncSR Grava(object obj, string token)
        {
            if (token != Token) return Resposta(false, "TOKEN INVALIDO");
            if (obj == null) return Resposta(false, "SEM DADOS");
            int seq = (int)obj.GetType().GetProperties().First(p => p.Name.StartsWith("navis_") && p.Name.EndsWith("seq")).GetValue(obj);
            Tabela(obj.GetType().Name)[seq] = obj;
            return Resposta(true, "GRAVADO " + obj.GetType().Name + " " + seq);
        }

        private static CyretixSyncSR GravaLista<T>(string tipo, List<T> itens, int seqPai, string token, bool substitui)
        {
            if (token != Token) return Resposta(false, "TOKEN INVALIDO");
            Dictionary<int, object> tabela = Tabela(tipo);
            if (substitui || !tabela.ContainsKey(seqPai))
                tabela[seqPai] = new List<T>();
            ((List<T>)tabela[seqPai]).AddRange(itens ?? new List<T>());
            return Resposta(true, "GRAVADO " + tipo + " " + seqPai + " (" + ((IList)tabela[seqPai]).Count + ")");
        }

        private static CyretixSyncSR Apaga(string tipo, int seq, string token)
        {
            if (token != Token) return Resposta(false, "TOKEN INVALIDO");
            return Resposta(Tabela(tipo).Remove(seq), "APAGADO " + tipo + " " + seq);
        }

        private static List<OperacaoDownload> Pendentes(string token)
        {
            return token == Token ? Operacoes.Where(o => !Retornos.ContainsKey(o.id)).ToList() : new List<OperacaoDownload>();
        }

        private static CyretixSyncSR Retorno(NGES_SYNC registro)
        {
            Retornos[registro.cyretix_id] = registro;
            return Resposta(true, "STATUS " + registro.cyretix_id + " " + registro.status_id + " " + registro.descr_evento);
        }

        public string ValidaToken(string token, int serial) { return token == Token && serial == Serial ? token : "TOKEN INVALIDO"; }
        public Task<string> ValidaTokenAsync(string token, int serial) { return Task.FromResult(ValidaToken(token, serial)); }
        public CyretixSyncSR InsertUsuario(NGES_Usuario usuario, string token) { return Grava(usuario, token); }
        public Task<CyretixSyncSR> InsertUsuarioAsync(NGES_Usuario usuario, string token) { return Task.FromResult(InsertUsuario(usuario, token)); }
        public CyretixSyncSR UpdatetUsuario(NGES_Usuario usuario, string token) { return Grava(usuario, token); }
        public Task<CyretixSyncSR> UpdatetUsuarioAsync(NGES_Usuario usuario, string token) { return Task.FromResult(UpdatetUsuario(usuario, token)); }
        public CyretixSyncSR DeleteUsuario(int navisSeq, string token) { return Apaga("NGES_Usuario", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteUsuarioAsync(int navisSeq, string token) { return Task.FromResult(DeleteUsuario(navisSeq, token)); }
        public CyretixSyncSR UpdateUsuarioHT(NGES_Usuario usuario, string token) { return Grava(usuario, token); }
        public Task<CyretixSyncSR> UpdateUsuarioHTAsync(NGES_Usuario usuario, string token) { return Task.FromResult(UpdateUsuarioHT(usuario, token)); }
        public CyretixSyncSR InsertLista(NGES_Lista lista, string token) { return Grava(lista, token); }
        public Task<CyretixSyncSR> InsertListaAsync(NGES_Lista lista, string token) { return Task.FromResult(InsertLista(lista, token)); }
        public CyretixSyncSR DeleteLista(int navisSeq, string token) { return Apaga("NGES_Lista", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteListaAsync(int navisSeq, string token) { return Task.FromResult(DeleteLista(navisSeq, token)); }
        public CyretixSyncSR UpdateLista(NGES_Lista lista, string token) { return Grava(lista, token); }
        public Task<CyretixSyncSR> UpdateListaAsync(NGES_Lista lista, string token) { return Task.FromResult(UpdateLista(lista, token)); }
        public CyretixSyncSR UpdateUsuarioLista(List<NGES_UsuarioXLista> usuarioXLista, int seqNavis, string token) { return GravaLista("NGES_UsuarioXLista", usuarioXLista, seqNavis, token, true); }
        public Task<CyretixSyncSR> UpdateUsuarioListaAsync(List<NGES_UsuarioXLista> usuarioXLista, int seqNavis, string token) { return Task.FromResult(UpdateUsuarioLista(usuarioXLista, seqNavis, token)); }
        public CyretixSyncSR UpdatePessoaLista(List<NGES_PessoaXLista> pessoaXLista, int seqNavis, string token, bool primeiraParte) { return GravaLista("NGES_PessoaXLista", pessoaXLista, seqNavis, token, primeiraParte); }
        public Task<CyretixSyncSR> UpdatePessoaListaAsync(List<NGES_PessoaXLista> pessoaXLista, int seqNavis, string token, bool primeiraParte) { return Task.FromResult(UpdatePessoaLista(pessoaXLista, seqNavis, token, primeiraParte)); }
        public CyretixSyncSR InsertContato(NGES_Contato contato, string token) { return Grava(contato, token); }
        public Task<CyretixSyncSR> InsertContatoAsync(NGES_Contato contato, string token) { return Task.FromResult(InsertContato(contato, token)); }
        public CyretixSyncSR UpdateContato(NGES_Contato contato, string token) { return Grava(contato, token); }
        public Task<CyretixSyncSR> UpdateContatoAsync(NGES_Contato contato, string token) { return Task.FromResult(UpdateContato(contato, token)); }
        public CyretixSyncSR DeleteContato(int navisSeq, string token) { return Apaga("NGES_Contato", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteContatoAsync(int navisSeq, string token) { return Task.FromResult(DeleteContato(navisSeq, token)); }
        public CyretixSyncSR InsertEnderecoContato(NGES_Endereco endereco, string token, int seqPai) { return Grava(endereco, token); }
        public Task<CyretixSyncSR> InsertEnderecoContatoAsync(NGES_Endereco endereco, string token, int seqPai) { return Task.FromResult(InsertEnderecoContato(endereco, token, seqPai)); }
        public CyretixSyncSR UpdateEnderecoContato(NGES_Endereco endereco, string token, int seqPai) { return Grava(endereco, token); }
        public Task<CyretixSyncSR> UpdateEnderecoContatoAsync(NGES_Endereco endereco, string token, int seqPai) { return Task.FromResult(UpdateEnderecoContato(endereco, token, seqPai)); }
        public CyretixSyncSR InsertOutroContatodoContato(NGES_Outro_Contato outro, string token, int seqPai) { return Grava(outro, token); }
        public Task<CyretixSyncSR> InsertOutroContatodoContatoAsync(NGES_Outro_Contato outro, string token, int seqPai) { return Task.FromResult(InsertOutroContatodoContato(outro, token, seqPai)); }
        public CyretixSyncSR UpdateOutroContatodoContato(NGES_Outro_Contato outro, string token, int seqPai) { return Grava(outro, token); }
        public Task<CyretixSyncSR> UpdateOutroContatodoContatoAsync(NGES_Outro_Contato outro, string token, int seqPai) { return Task.FromResult(UpdateOutroContatodoContato(outro, token, seqPai)); }
        public CyretixSyncSR InsertSiteContato(NGES_Site site, string token, int seqPai) { return Grava(site, token); }
        public Task<CyretixSyncSR> InsertSiteContatoAsync(NGES_Site site, string token, int seqPai) { return Task.FromResult(InsertSiteContato(site, token, seqPai)); }
        public CyretixSyncSR UpdateSiteContato(NGES_Site site, string token, int seqPai) { return Grava(site, token); }
        public Task<CyretixSyncSR> UpdateSiteContatoAsync(NGES_Site site, string token, int seqPai) { return Task.FromResult(UpdateSiteContato(site, token, seqPai)); }
        public CyretixSyncSR InsertTelefoneContato(NGES_Telefone telefone, string token, int seqPai) { return Grava(telefone, token); }
        public Task<CyretixSyncSR> InsertTelefoneContatoAsync(NGES_Telefone telefone, string token, int seqPai) { return Task.FromResult(InsertTelefoneContato(telefone, token, seqPai)); }
        public CyretixSyncSR UpdateTelefoneContato(NGES_Telefone telefone, string token, int seqPai) { return Grava(telefone, token); }
        public Task<CyretixSyncSR> UpdateTelefoneContatoAsync(NGES_Telefone telefone, string token, int seqPai) { return Task.FromResult(UpdateTelefoneContato(telefone, token, seqPai)); }
        public CyretixSyncSR InsertCliente(NGES_Cliente cliente, string token) { return Grava(cliente, token); }
        public Task<CyretixSyncSR> InsertClienteAsync(NGES_Cliente cliente, string token) { return Task.FromResult(InsertCliente(cliente, token)); }
        public CyretixSyncSR UpdateCliente(NGES_Cliente cliente, string token) { return Grava(cliente, token); }
        public Task<CyretixSyncSR> UpdateClienteAsync(NGES_Cliente cliente, string token) { return Task.FromResult(UpdateCliente(cliente, token)); }
        public CyretixSyncSR DeleteCliente(int navisSeq, string token) { return Apaga("NGES_Cliente", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteClienteAsync(int navisSeq, string token) { return Task.FromResult(DeleteCliente(navisSeq, token)); }
        public CyretixSyncSR InsertEnderecoCliente(NGES_Endereco endereco, string token, int seqPai) { return Grava(endereco, token); }
        public Task<CyretixSyncSR> InsertEnderecoClienteAsync(NGES_Endereco endereco, string token, int seqPai) { return Task.FromResult(InsertEnderecoCliente(endereco, token, seqPai)); }
        public CyretixSyncSR UpdateEnderecoCliente(NGES_Endereco endereco, string token, int seqPai) { return Grava(endereco, token); }
        public Task<CyretixSyncSR> UpdateEnderecoClienteAsync(NGES_Endereco endereco, string token, int seqPai) { return Task.FromResult(UpdateEnderecoCliente(endereco, token, seqPai)); }
        public CyretixSyncSR InsertOutroContatoCliente(NGES_Outro_Contato outro, string token, int seqPai) { return Grava(outro, token); }
        public Task<CyretixSyncSR> InsertOutroContatoClienteAsync(NGES_Outro_Contato outro, string token, int seqPai) { return Task.FromResult(InsertOutroContatoCliente(outro, token, seqPai)); }
        public CyretixSyncSR UpdateOutroContatoCliente(NGES_Outro_Contato outro, string token, int seqPai) { return Grava(outro, token); }
        public Task<CyretixSyncSR> UpdateOutroContatoClienteAsync(NGES_Outro_Contato outro, string token, int seqPai) { return Task.FromResult(UpdateOutroContatoCliente(outro, token, seqPai)); }
        public CyretixSyncSR InsertSiteCliente(NGES_Site site, string token, int seqPai) { return Grava(site, token); }
        public Task<CyretixSyncSR> InsertSiteClienteAsync(NGES_Site site, string token, int seqPai) { return Task.FromResult(InsertSiteCliente(site, token, seqPai)); }
        public CyretixSyncSR UpdateSiteCliente(NGES_Site site, string token, int seqPai) { return Grava(site, token); }
        public Task<CyretixSyncSR> UpdateSiteClienteAsync(NGES_Site site, string token, int seqPai) { return Task.FromResult(UpdateSiteCliente(site, token, seqPai)); }
        public CyretixSyncSR InsertTelefoneCliente(NGES_Telefone telefone, string token, int seqPai) { return Grava(telefone, token); }
        public Task<CyretixSyncSR> InsertTelefoneClienteAsync(NGES_Telefone telefone, string token, int seqPai) { return Task.FromResult(InsertTelefoneCliente(telefone, token, seqPai)); }
        public CyretixSyncSR UpdateTelefoneCliente(NGES_Telefone telefone, string token, int seqPai) { return Grava(telefone, token); }
        public Task<CyretixSyncSR> UpdateTelefoneClienteAsync(NGES_Telefone telefone, string token, int seqPai) { return Task.FromResult(UpdateTelefoneCliente(telefone, token, seqPai)); }
        public CyretixSyncSR InsertFornecedor(NGES_Fornecedor fornecedor, string token) { return Grava(fornecedor, token); }
        public Task<CyretixSyncSR> InsertFornecedorAsync(NGES_Fornecedor fornecedor, string token) { return Task.FromResult(InsertFornecedor(fornecedor, token)); }
        public CyretixSyncSR UpdateFornecedor(NGES_Fornecedor fornecedor, string token) { return Grava(fornecedor, token); }
        public Task<CyretixSyncSR> UpdateFornecedorAsync(NGES_Fornecedor fornecedor, string token) { return Task.FromResult(UpdateFornecedor(fornecedor, token)); }
        public CyretixSyncSR DeleteFornecedor(int navisSeq, string token) { return Apaga("NGES_Fornecedor", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteFornecedorAsync(int navisSeq, string token) { return Task.FromResult(DeleteFornecedor(navisSeq, token)); }
        public CyretixSyncSR InsertEnderecoFornecedor(NGES_Endereco endereco, string token) { return Grava(endereco, token); }
        public Task<CyretixSyncSR> InsertEnderecoFornecedorAsync(NGES_Endereco endereco, string token) { return Task.FromResult(InsertEnderecoFornecedor(endereco, token)); }
        public CyretixSyncSR UpdateEnderecoFornecedor(NGES_Endereco endereco, string token) { return Grava(endereco, token); }
        public Task<CyretixSyncSR> UpdateEnderecoFornecedorAsync(NGES_Endereco endereco, string token) { return Task.FromResult(UpdateEnderecoFornecedor(endereco, token)); }
        public int DeleteEnderecoFornecedor(string token, int seqPai, int sequencia) { return Apaga("NGES_Endereco", sequencia, token).retorno_id; }
        public Task<int> DeleteEnderecoFornecedorAsync(string token, int seqPai, int sequencia) { return Task.FromResult(DeleteEnderecoFornecedor(token, seqPai, sequencia)); }
        public CyretixSyncSR InsertOutroContatodoFornecedor(NGES_Outro_Contato outro, string token) { return Grava(outro, token); }
        public Task<CyretixSyncSR> InsertOutroContatodoFornecedorAsync(NGES_Outro_Contato outro, string token) { return Task.FromResult(InsertOutroContatodoFornecedor(outro, token)); }
        public CyretixSyncSR UpdateOutroContatodoFornecedor(NGES_Outro_Contato outro, string token) { return Grava(outro, token); }
        public Task<CyretixSyncSR> UpdateOutroContatodoFornecedorAsync(NGES_Outro_Contato outro, string token) { return Task.FromResult(UpdateOutroContatodoFornecedor(outro, token)); }
        public int DeleteOutroContatodoFornecedor(string token, int seqPai, int sequencia) { return Apaga("NGES_Outro_Contato", sequencia, token).retorno_id; }
        public Task<int> DeleteOutroContatodoFornecedorAsync(string token, int seqPai, int sequencia) { return Task.FromResult(DeleteOutroContatodoFornecedor(token, seqPai, sequencia)); }
        public CyretixSyncSR InsertSiteFornecedor(NGES_Site site, string token) { return Grava(site, token); }
        public Task<CyretixSyncSR> InsertSiteFornecedorAsync(NGES_Site site, string token) { return Task.FromResult(InsertSiteFornecedor(site, token)); }
        public CyretixSyncSR UpdateSiteFornecedor(NGES_Site site, string token) { return Grava(site, token); }
        public Task<CyretixSyncSR> UpdateSiteFornecedorAsync(NGES_Site site, string token) { return Task.FromResult(UpdateSiteFornecedor(site, token)); }
        public int DeleteSiteFornecedor(string token, int seqPai, int sequencia) { return Apaga("NGES_Site", sequencia, token).retorno_id; }
        public Task<int> DeleteSiteFornecedorAsync(string token, int seqPai, int sequencia) { return Task.FromResult(DeleteSiteFornecedor(token, seqPai, sequencia)); }
        public CyretixSyncSR InsertTelefoneFornecedor(NGES_Telefone telefone, string token) { return Grava(telefone, token); }
        public Task<CyretixSyncSR> InsertTelefoneFornecedorAsync(NGES_Telefone telefone, string token) { return Task.FromResult(InsertTelefoneFornecedor(telefone, token)); }
        public CyretixSyncSR UpdateTelefoneFornecedor(NGES_Telefone telefone, string token) { return Grava(telefone, token); }
        public Task<CyretixSyncSR> UpdateTelefoneFornecedorAsync(NGES_Telefone telefone, string token) { return Task.FromResult(UpdateTelefoneFornecedor(telefone, token)); }
        public int DeleteTelefoneFornecedor(string token, int seqPai, int sequencia) { return Apaga("NGES_Telefone", sequencia, token).retorno_id; }
        public Task<int> DeleteTelefoneFornecedorAsync(string token, int seqPai, int sequencia) { return Task.FromResult(DeleteTelefoneFornecedor(token, seqPai, sequencia)); }
        public CyretixSyncSR InsertEnderecoTipo(NGES_Endereco_Tipo endTipo, string token) { return Grava(endTipo, token); }
        public Task<CyretixSyncSR> InsertEnderecoTipoAsync(NGES_Endereco_Tipo endTipo, string token) { return Task.FromResult(InsertEnderecoTipo(endTipo, token)); }
        public CyretixSyncSR UpdateEnderecoTipo(NGES_Endereco_Tipo endTipo, string token) { return Grava(endTipo, token); }
        public Task<CyretixSyncSR> UpdateEnderecoTipoAsync(NGES_Endereco_Tipo endTipo, string token) { return Task.FromResult(UpdateEnderecoTipo(endTipo, token)); }
        public CyretixSyncSR DeleteEnderecoTipo(int navisSeq, string token) { return Apaga("NGES_Endereco_Tipo", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteEnderecoTipoAsync(int navisSeq, string token) { return Task.FromResult(DeleteEnderecoTipo(navisSeq, token)); }
        public CyretixSyncSR InsertOutroContatoTipo(NGES_Outro_Contato_Tipo outroContTipo, string token) { return Grava(outroContTipo, token); }
        public Task<CyretixSyncSR> InsertOutroContatoTipoAsync(NGES_Outro_Contato_Tipo outroContTipo, string token) { return Task.FromResult(InsertOutroContatoTipo(outroContTipo, token)); }
        public CyretixSyncSR UpdateOutroContatoTipo(NGES_Outro_Contato_Tipo outroContTipo, string token) { return Grava(outroContTipo, token); }
        public Task<CyretixSyncSR> UpdateOutroContatoTipoAsync(NGES_Outro_Contato_Tipo outroContTipo, string token) { return Task.FromResult(UpdateOutroContatoTipo(outroContTipo, token)); }
        public CyretixSyncSR DeleteOutroContatoTipo(int navisSeq, string token) { return Apaga("NGES_Outro_Contato_Tipo", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteOutroContatoTipoAsync(int navisSeq, string token) { return Task.FromResult(DeleteOutroContatoTipo(navisSeq, token)); }
        public CyretixSyncSR InsertSiteTipo(NGES_Site_Tipo siteTipo, string token) { return Grava(siteTipo, token); }
        public Task<CyretixSyncSR> InsertSiteTipoAsync(NGES_Site_Tipo siteTipo, string token) { return Task.FromResult(InsertSiteTipo(siteTipo, token)); }
        public CyretixSyncSR UpdateSiteTipo(NGES_Site_Tipo siteTipo, string token) { return Grava(siteTipo, token); }
        public Task<CyretixSyncSR> UpdateSiteTipoAsync(NGES_Site_Tipo siteTipo, string token) { return Task.FromResult(UpdateSiteTipo(siteTipo, token)); }
        public CyretixSyncSR DeleteSiteTipo(int navisSeq, string token) { return Apaga("NGES_Site_Tipo", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteSiteTipoAsync(int navisSeq, string token) { return Task.FromResult(DeleteSiteTipo(navisSeq, token)); }
        public CyretixSyncSR InsertTelefoneTipo(NGES_Telefone_Tipo telefoneTipo, string token) { return Grava(telefoneTipo, token); }
        public Task<CyretixSyncSR> InsertTelefoneTipoAsync(NGES_Telefone_Tipo telefoneTipo, string token) { return Task.FromResult(InsertTelefoneTipo(telefoneTipo, token)); }
        public CyretixSyncSR UpdateTelefoneTipo(NGES_Telefone_Tipo telefoneTipo, string token) { return Grava(telefoneTipo, token); }
        public Task<CyretixSyncSR> UpdateTelefoneTipoAsync(NGES_Telefone_Tipo telefoneTipo, string token) { return Task.FromResult(UpdateTelefoneTipo(telefoneTipo, token)); }
        public CyretixSyncSR DeleteTelefoneTipo(int navisSeq, string token) { return Apaga("NGES_Telefone_Tipo", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteTelefoneTipoAsync(int navisSeq, string token) { return Task.FromResult(DeleteTelefoneTipo(navisSeq, token)); }
        public CyretixSyncSR DeleteEndereco(string token, int navisSeq) { return Apaga("NGES_Endereco", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteEnderecoAsync(string token, int navisSeq) { return Task.FromResult(DeleteEndereco(token, navisSeq)); }
        public CyretixSyncSR DeleteTelefone(string token, int navisSeq) { return Apaga("NGES_Telefone", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteTelefoneAsync(string token, int navisSeq) { return Task.FromResult(DeleteTelefone(token, navisSeq)); }
        public CyretixSyncSR DeleteOutroContato(string token, int navisSeq) { return Apaga("NGES_Outro_Contato", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteOutroContatoAsync(string token, int navisSeq) { return Task.FromResult(DeleteOutroContato(token, navisSeq)); }
        public CyretixSyncSR DeleteSite(string token, int navisSeq) { return Apaga("NGES_Site", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteSiteAsync(string token, int navisSeq) { return Task.FromResult(DeleteSite(token, navisSeq)); }
        public CyretixSyncSR UpdateObrasColaboradoresC(List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCli, string token) { return GravaLista("NGES_ObrasColaboradoresC", listObrasCol, navisSeqCli, token, true); }
        public Task<CyretixSyncSR> UpdateObrasColaboradoresCAsync(List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCli, string token) { return Task.FromResult(UpdateObrasColaboradoresC(listObrasCol, navisSeqCli, token)); }
        public CyretixSyncSR UpdateObrasColaboradoresF(List<NGES_ObrasColaboradores> listObrasCol, int navisSeqFornec, string token) { return GravaLista("NGES_ObrasColaboradoresF", listObrasCol, navisSeqFornec, token, true); }
        public Task<CyretixSyncSR> UpdateObrasColaboradoresFAsync(List<NGES_ObrasColaboradores> listObrasCol, int navisSeqFornec, string token) { return Task.FromResult(UpdateObrasColaboradoresF(listObrasCol, navisSeqFornec, token)); }
        public CyretixSyncSR UpdateObrasColaboradoresO(List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCont, string token) { return GravaLista("NGES_ObrasColaboradoresO", listObrasCol, navisSeqCont, token, true); }
        public Task<CyretixSyncSR> UpdateObrasColaboradoresOAsync(List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCont, string token) { return Task.FromResult(UpdateObrasColaboradoresO(listObrasCol, navisSeqCont, token)); }
        public CyretixSyncSR InsertObrasColaboradoresPassado(NGES_ObrasColaboradores ObrasCol, int navisSeqCont, string token) { return Grava(ObrasCol, token); }
        public Task<CyretixSyncSR> InsertObrasColaboradoresPassadoAsync(NGES_ObrasColaboradores ObrasCol, int navisSeqCont, string token) { return Task.FromResult(InsertObrasColaboradoresPassado(ObrasCol, navisSeqCont, token)); }
        public CyretixSyncSR InsertProjeto(NGES_Projeto projeto, string token) { return Grava(projeto, token); }
        public Task<CyretixSyncSR> InsertProjetoAsync(NGES_Projeto projeto, string token) { return Task.FromResult(InsertProjeto(projeto, token)); }
        public CyretixSyncSR UpdateProjeto(NGES_Projeto projeto, string token) { return Grava(projeto, token); }
        public Task<CyretixSyncSR> UpdateProjetoAsync(NGES_Projeto projeto, string token) { return Task.FromResult(UpdateProjeto(projeto, token)); }
        public CyretixSyncSR DeleteProjeto(int navisSeq, string token) { return Apaga("NGES_Projeto", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteProjetoAsync(int navisSeq, string token) { return Task.FromResult(DeleteProjeto(navisSeq, token)); }
        public CyretixSyncSR InsertTarefa(NGES_Tarefa tarefa, string token) { return Grava(tarefa, token); }
        public Task<CyretixSyncSR> InsertTarefaAsync(NGES_Tarefa tarefa, string token) { return Task.FromResult(InsertTarefa(tarefa, token)); }
        public CyretixSyncSR UpdateTarefa(NGES_Tarefa tarefa, string token) { return Grava(tarefa, token); }
        public Task<CyretixSyncSR> UpdateTarefaAsync(NGES_Tarefa tarefa, string token) { return Task.FromResult(UpdateTarefa(tarefa, token)); }
        public CyretixSyncSR DeleteTarefa(int navisSeq, string token) { return Apaga("NGES_Tarefa", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteTarefaAsync(int navisSeq, string token) { return Task.FromResult(DeleteTarefa(navisSeq, token)); }
        public CyretixSyncSR InsertTarefaStatus(NGES_TarefaStatus tarefaStatus, string token) { return Grava(tarefaStatus, token); }
        public Task<CyretixSyncSR> InsertTarefaStatusAsync(NGES_TarefaStatus tarefaStatus, string token) { return Task.FromResult(InsertTarefaStatus(tarefaStatus, token)); }
        public CyretixSyncSR UpdateTarefaStatus(NGES_TarefaStatus tarefaStatus, string token) { return Grava(tarefaStatus, token); }
        public Task<CyretixSyncSR> UpdateTarefaStatusAsync(NGES_TarefaStatus tarefaStatus, string token) { return Task.FromResult(UpdateTarefaStatus(tarefaStatus, token)); }
        public CyretixSyncSR DeleteTarefaStatus(int navisSeq, string token) { return Apaga("NGES_TarefaStatus", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteTarefaStatusAsync(int navisSeq, string token) { return Task.FromResult(DeleteTarefaStatus(navisSeq, token)); }
        public CyretixSyncSR InsertProjetoStatus(NGES_ProjetoStatus projetoStatus, string token) { return Grava(projetoStatus, token); }
        public Task<CyretixSyncSR> InsertProjetoStatusAsync(NGES_ProjetoStatus projetoStatus, string token) { return Task.FromResult(InsertProjetoStatus(projetoStatus, token)); }
        public CyretixSyncSR UpdateProjetoStatus(NGES_ProjetoStatus projetoStatus, string token) { return Grava(projetoStatus, token); }
        public Task<CyretixSyncSR> UpdateProjetoStatusAsync(NGES_ProjetoStatus projetoStatus, string token) { return Task.FromResult(UpdateProjetoStatus(projetoStatus, token)); }
        public CyretixSyncSR DeleteProjetoStatus(int navisSeq, string token) { return Apaga("NGES_ProjetoStatus", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteProjetoStatusAsync(int navisSeq, string token) { return Task.FromResult(DeleteProjetoStatus(navisSeq, token)); }
        public CyretixSyncSR InsertOrdemServico(NGES_OrdemServico ord_servico, string token) { return Grava(ord_servico, token); }
        public Task<CyretixSyncSR> InsertOrdemServicoAsync(NGES_OrdemServico ord_servico, string token) { return Task.FromResult(InsertOrdemServico(ord_servico, token)); }
        public CyretixSyncSR UpdateOrdemServico(NGES_OrdemServico ord_servico, string token) { return Grava(ord_servico, token); }
        public Task<CyretixSyncSR> UpdateOrdemServicoAsync(NGES_OrdemServico ord_servico, string token) { return Task.FromResult(UpdateOrdemServico(ord_servico, token)); }
        public CyretixSyncSR DeleteOrdemServico(int navisSeq, string token) { return Apaga("NGES_OrdemServico", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteOrdemServicoAsync(int navisSeq, string token) { return Task.FromResult(DeleteOrdemServico(navisSeq, token)); }
        public CyretixSyncSR InsertOSFaseCapa(NGES_OS_FaseCapa fase, string token) { return Grava(fase, token); }
        public Task<CyretixSyncSR> InsertOSFaseCapaAsync(NGES_OS_FaseCapa fase, string token) { return Task.FromResult(InsertOSFaseCapa(fase, token)); }
        public CyretixSyncSR UpdateOSFaseCapa(NGES_OS_FaseCapa fase, string token) { return Grava(fase, token); }
        public Task<CyretixSyncSR> UpdateOSFaseCapaAsync(NGES_OS_FaseCapa fase, string token) { return Task.FromResult(UpdateOSFaseCapa(fase, token)); }
        public CyretixSyncSR DeleteOSFaseCapa(int navisSeq, string token) { return Apaga("NGES_OS_FaseCapa", navisSeq, token); }
        public Task<CyretixSyncSR> DeleteOSFaseCapaAsync(int navisSeq, string token) { return Task.FromResult(DeleteOSFaseCapa(navisSeq, token)); }
        public List<OperacaoDownload> BuscaApropriacao(string token) { return Pendentes(token); }
        public Task<List<OperacaoDownload>> BuscaApropriacaoAsync(string token) { return Task.FromResult(BuscaApropriacao(token)); }
        public CyretixSyncSR UpdateStatus(NGES_SYNC registroUpdate) { return Retorno(registroUpdate); }
        public Task<CyretixSyncSR> UpdateStatusAsync(NGES_SYNC registroUpdate) { return Task.FromResult(UpdateStatus(registroUpdate)); }
    }
}
