namespace MelvoLio.NavisWCF {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceNavisWebClient : System.ServiceModel.ClientBase<MelvoLio.NavisWCF.IServiceNavisWeb>, MelvoLio.NavisWCF.IServiceNavisWeb {
        
        public ServiceNavisWebClient() {
        }
        
        public ServiceNavisWebClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceNavisWebClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNavisWebClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNavisWebClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ValidaToken(string token, int serial) {
            return base.Channel.ValidaToken(token, serial);
        }
        
        public System.Threading.Tasks.Task<string> ValidaTokenAsync(string token, int serial) {
            return base.Channel.ValidaTokenAsync(token, serial);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertUsuario(MelvoLio.NavisWCF.NGES_Usuario usuario, string token) {
            return base.Channel.InsertUsuario(usuario, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertUsuarioAsync(MelvoLio.NavisWCF.NGES_Usuario usuario, string token) {
            return base.Channel.InsertUsuarioAsync(usuario, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdatetUsuario(MelvoLio.NavisWCF.NGES_Usuario usuario, string token) {
            return base.Channel.UpdatetUsuario(usuario, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdatetUsuarioAsync(MelvoLio.NavisWCF.NGES_Usuario usuario, string token) {
            return base.Channel.UpdatetUsuarioAsync(usuario, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteUsuario(int navisSeq, string token) {
            return base.Channel.DeleteUsuario(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteUsuarioAsync(int navisSeq, string token) {
            return base.Channel.DeleteUsuarioAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateUsuarioHT(MelvoLio.NavisWCF.NGES_Usuario usuario, string token) {
            return base.Channel.UpdateUsuarioHT(usuario, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateUsuarioHTAsync(MelvoLio.NavisWCF.NGES_Usuario usuario, string token) {
            return base.Channel.UpdateUsuarioHTAsync(usuario, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertLista(MelvoLio.NavisWCF.NGES_Lista lista, string token) {
            return base.Channel.InsertLista(lista, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertListaAsync(MelvoLio.NavisWCF.NGES_Lista lista, string token) {
            return base.Channel.InsertListaAsync(lista, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteLista(int navisSeq, string token) {
            return base.Channel.DeleteLista(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteListaAsync(int navisSeq, string token) {
            return base.Channel.DeleteListaAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateLista(MelvoLio.NavisWCF.NGES_Lista lista, string token) {
            return base.Channel.UpdateLista(lista, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateListaAsync(MelvoLio.NavisWCF.NGES_Lista lista, string token) {
            return base.Channel.UpdateListaAsync(lista, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateUsuarioLista(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_UsuarioXLista> usuarioXLista, int seqNavis, string token) {
            return base.Channel.UpdateUsuarioLista(usuarioXLista, seqNavis, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateUsuarioListaAsync(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_UsuarioXLista> usuarioXLista, int seqNavis, string token) {
            return base.Channel.UpdateUsuarioListaAsync(usuarioXLista, seqNavis, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdatePessoaLista(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_PessoaXLista> pessoaXLista, int seqNavis, string token, bool primeiraParte) {
            return base.Channel.UpdatePessoaLista(pessoaXLista, seqNavis, token, primeiraParte);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdatePessoaListaAsync(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_PessoaXLista> pessoaXLista, int seqNavis, string token, bool primeiraParte) {
            return base.Channel.UpdatePessoaListaAsync(pessoaXLista, seqNavis, token, primeiraParte);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertContato(MelvoLio.NavisWCF.NGES_Contato contato, string token) {
            return base.Channel.InsertContato(contato, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertContatoAsync(MelvoLio.NavisWCF.NGES_Contato contato, string token) {
            return base.Channel.InsertContatoAsync(contato, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateContato(MelvoLio.NavisWCF.NGES_Contato contato, string token) {
            return base.Channel.UpdateContato(contato, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateContatoAsync(MelvoLio.NavisWCF.NGES_Contato contato, string token) {
            return base.Channel.UpdateContatoAsync(contato, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteContato(int navisSeq, string token) {
            return base.Channel.DeleteContato(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteContatoAsync(int navisSeq, string token) {
            return base.Channel.DeleteContatoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertEnderecoContato(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.InsertEnderecoContato(endereco, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertEnderecoContatoAsync(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.InsertEnderecoContatoAsync(endereco, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateEnderecoContato(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.UpdateEnderecoContato(endereco, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateEnderecoContatoAsync(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.UpdateEnderecoContatoAsync(endereco, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertOutroContatodoContato(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.InsertOutroContatodoContato(outro, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertOutroContatodoContatoAsync(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.InsertOutroContatodoContatoAsync(outro, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateOutroContatodoContato(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.UpdateOutroContatodoContato(outro, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateOutroContatodoContatoAsync(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.UpdateOutroContatodoContatoAsync(outro, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertSiteContato(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.InsertSiteContato(site, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertSiteContatoAsync(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.InsertSiteContatoAsync(site, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateSiteContato(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.UpdateSiteContato(site, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateSiteContatoAsync(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.UpdateSiteContatoAsync(site, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertTelefoneContato(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.InsertTelefoneContato(telefone, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertTelefoneContatoAsync(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.InsertTelefoneContatoAsync(telefone, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateTelefoneContato(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.UpdateTelefoneContato(telefone, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateTelefoneContatoAsync(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.UpdateTelefoneContatoAsync(telefone, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertCliente(MelvoLio.NavisWCF.NGES_Cliente cliente, string token) {
            return base.Channel.InsertCliente(cliente, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertClienteAsync(MelvoLio.NavisWCF.NGES_Cliente cliente, string token) {
            return base.Channel.InsertClienteAsync(cliente, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateCliente(MelvoLio.NavisWCF.NGES_Cliente cliente, string token) {
            return base.Channel.UpdateCliente(cliente, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateClienteAsync(MelvoLio.NavisWCF.NGES_Cliente cliente, string token) {
            return base.Channel.UpdateClienteAsync(cliente, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteCliente(int navisSeq, string token) {
            return base.Channel.DeleteCliente(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteClienteAsync(int navisSeq, string token) {
            return base.Channel.DeleteClienteAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertEnderecoCliente(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.InsertEnderecoCliente(endereco, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertEnderecoClienteAsync(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.InsertEnderecoClienteAsync(endereco, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateEnderecoCliente(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.UpdateEnderecoCliente(endereco, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateEnderecoClienteAsync(MelvoLio.NavisWCF.NGES_Endereco endereco, string token, int seqPai) {
            return base.Channel.UpdateEnderecoClienteAsync(endereco, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertOutroContatoCliente(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.InsertOutroContatoCliente(outro, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertOutroContatoClienteAsync(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.InsertOutroContatoClienteAsync(outro, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateOutroContatoCliente(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.UpdateOutroContatoCliente(outro, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateOutroContatoClienteAsync(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token, int seqPai) {
            return base.Channel.UpdateOutroContatoClienteAsync(outro, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertSiteCliente(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.InsertSiteCliente(site, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertSiteClienteAsync(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.InsertSiteClienteAsync(site, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateSiteCliente(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.UpdateSiteCliente(site, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateSiteClienteAsync(MelvoLio.NavisWCF.NGES_Site site, string token, int seqPai) {
            return base.Channel.UpdateSiteClienteAsync(site, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertTelefoneCliente(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.InsertTelefoneCliente(telefone, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertTelefoneClienteAsync(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.InsertTelefoneClienteAsync(telefone, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateTelefoneCliente(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.UpdateTelefoneCliente(telefone, token, seqPai);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateTelefoneClienteAsync(MelvoLio.NavisWCF.NGES_Telefone telefone, string token, int seqPai) {
            return base.Channel.UpdateTelefoneClienteAsync(telefone, token, seqPai);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertFornecedor(MelvoLio.NavisWCF.NGES_Fornecedor fornecedor, string token) {
            return base.Channel.InsertFornecedor(fornecedor, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertFornecedorAsync(MelvoLio.NavisWCF.NGES_Fornecedor fornecedor, string token) {
            return base.Channel.InsertFornecedorAsync(fornecedor, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateFornecedor(MelvoLio.NavisWCF.NGES_Fornecedor fornecedor, string token) {
            return base.Channel.UpdateFornecedor(fornecedor, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateFornecedorAsync(MelvoLio.NavisWCF.NGES_Fornecedor fornecedor, string token) {
            return base.Channel.UpdateFornecedorAsync(fornecedor, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteFornecedor(int navisSeq, string token) {
            return base.Channel.DeleteFornecedor(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteFornecedorAsync(int navisSeq, string token) {
            return base.Channel.DeleteFornecedorAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertEnderecoFornecedor(MelvoLio.NavisWCF.NGES_Endereco endereco, string token) {
            return base.Channel.InsertEnderecoFornecedor(endereco, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertEnderecoFornecedorAsync(MelvoLio.NavisWCF.NGES_Endereco endereco, string token) {
            return base.Channel.InsertEnderecoFornecedorAsync(endereco, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateEnderecoFornecedor(MelvoLio.NavisWCF.NGES_Endereco endereco, string token) {
            return base.Channel.UpdateEnderecoFornecedor(endereco, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateEnderecoFornecedorAsync(MelvoLio.NavisWCF.NGES_Endereco endereco, string token) {
            return base.Channel.UpdateEnderecoFornecedorAsync(endereco, token);
        }
        
        public int DeleteEnderecoFornecedor(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteEnderecoFornecedor(token, seqPai, sequencia);
        }
        
        public System.Threading.Tasks.Task<int> DeleteEnderecoFornecedorAsync(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteEnderecoFornecedorAsync(token, seqPai, sequencia);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertOutroContatodoFornecedor(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token) {
            return base.Channel.InsertOutroContatodoFornecedor(outro, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertOutroContatodoFornecedorAsync(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token) {
            return base.Channel.InsertOutroContatodoFornecedorAsync(outro, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateOutroContatodoFornecedor(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token) {
            return base.Channel.UpdateOutroContatodoFornecedor(outro, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateOutroContatodoFornecedorAsync(MelvoLio.NavisWCF.NGES_Outro_Contato outro, string token) {
            return base.Channel.UpdateOutroContatodoFornecedorAsync(outro, token);
        }
        
        public int DeleteOutroContatodoFornecedor(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteOutroContatodoFornecedor(token, seqPai, sequencia);
        }
        
        public System.Threading.Tasks.Task<int> DeleteOutroContatodoFornecedorAsync(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteOutroContatodoFornecedorAsync(token, seqPai, sequencia);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertSiteFornecedor(MelvoLio.NavisWCF.NGES_Site site, string token) {
            return base.Channel.InsertSiteFornecedor(site, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertSiteFornecedorAsync(MelvoLio.NavisWCF.NGES_Site site, string token) {
            return base.Channel.InsertSiteFornecedorAsync(site, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateSiteFornecedor(MelvoLio.NavisWCF.NGES_Site site, string token) {
            return base.Channel.UpdateSiteFornecedor(site, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateSiteFornecedorAsync(MelvoLio.NavisWCF.NGES_Site site, string token) {
            return base.Channel.UpdateSiteFornecedorAsync(site, token);
        }
        
        public int DeleteSiteFornecedor(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteSiteFornecedor(token, seqPai, sequencia);
        }
        
        public System.Threading.Tasks.Task<int> DeleteSiteFornecedorAsync(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteSiteFornecedorAsync(token, seqPai, sequencia);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertTelefoneFornecedor(MelvoLio.NavisWCF.NGES_Telefone telefone, string token) {
            return base.Channel.InsertTelefoneFornecedor(telefone, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertTelefoneFornecedorAsync(MelvoLio.NavisWCF.NGES_Telefone telefone, string token) {
            return base.Channel.InsertTelefoneFornecedorAsync(telefone, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateTelefoneFornecedor(MelvoLio.NavisWCF.NGES_Telefone telefone, string token) {
            return base.Channel.UpdateTelefoneFornecedor(telefone, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateTelefoneFornecedorAsync(MelvoLio.NavisWCF.NGES_Telefone telefone, string token) {
            return base.Channel.UpdateTelefoneFornecedorAsync(telefone, token);
        }
        
        public int DeleteTelefoneFornecedor(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteTelefoneFornecedor(token, seqPai, sequencia);
        }
        
        public System.Threading.Tasks.Task<int> DeleteTelefoneFornecedorAsync(string token, int seqPai, int sequencia) {
            return base.Channel.DeleteTelefoneFornecedorAsync(token, seqPai, sequencia);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertEnderecoTipo(MelvoLio.NavisWCF.NGES_Endereco_Tipo endTipo, string token) {
            return base.Channel.InsertEnderecoTipo(endTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertEnderecoTipoAsync(MelvoLio.NavisWCF.NGES_Endereco_Tipo endTipo, string token) {
            return base.Channel.InsertEnderecoTipoAsync(endTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateEnderecoTipo(MelvoLio.NavisWCF.NGES_Endereco_Tipo endTipo, string token) {
            return base.Channel.UpdateEnderecoTipo(endTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateEnderecoTipoAsync(MelvoLio.NavisWCF.NGES_Endereco_Tipo endTipo, string token) {
            return base.Channel.UpdateEnderecoTipoAsync(endTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteEnderecoTipo(int navisSeq, string token) {
            return base.Channel.DeleteEnderecoTipo(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteEnderecoTipoAsync(int navisSeq, string token) {
            return base.Channel.DeleteEnderecoTipoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertOutroContatoTipo(MelvoLio.NavisWCF.NGES_Outro_Contato_Tipo outroContTipo, string token) {
            return base.Channel.InsertOutroContatoTipo(outroContTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertOutroContatoTipoAsync(MelvoLio.NavisWCF.NGES_Outro_Contato_Tipo outroContTipo, string token) {
            return base.Channel.InsertOutroContatoTipoAsync(outroContTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateOutroContatoTipo(MelvoLio.NavisWCF.NGES_Outro_Contato_Tipo outroContTipo, string token) {
            return base.Channel.UpdateOutroContatoTipo(outroContTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateOutroContatoTipoAsync(MelvoLio.NavisWCF.NGES_Outro_Contato_Tipo outroContTipo, string token) {
            return base.Channel.UpdateOutroContatoTipoAsync(outroContTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteOutroContatoTipo(int navisSeq, string token) {
            return base.Channel.DeleteOutroContatoTipo(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteOutroContatoTipoAsync(int navisSeq, string token) {
            return base.Channel.DeleteOutroContatoTipoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertSiteTipo(MelvoLio.NavisWCF.NGES_Site_Tipo siteTipo, string token) {
            return base.Channel.InsertSiteTipo(siteTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertSiteTipoAsync(MelvoLio.NavisWCF.NGES_Site_Tipo siteTipo, string token) {
            return base.Channel.InsertSiteTipoAsync(siteTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateSiteTipo(MelvoLio.NavisWCF.NGES_Site_Tipo siteTipo, string token) {
            return base.Channel.UpdateSiteTipo(siteTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateSiteTipoAsync(MelvoLio.NavisWCF.NGES_Site_Tipo siteTipo, string token) {
            return base.Channel.UpdateSiteTipoAsync(siteTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteSiteTipo(int navisSeq, string token) {
            return base.Channel.DeleteSiteTipo(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteSiteTipoAsync(int navisSeq, string token) {
            return base.Channel.DeleteSiteTipoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertTelefoneTipo(MelvoLio.NavisWCF.NGES_Telefone_Tipo telefoneTipo, string token) {
            return base.Channel.InsertTelefoneTipo(telefoneTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertTelefoneTipoAsync(MelvoLio.NavisWCF.NGES_Telefone_Tipo telefoneTipo, string token) {
            return base.Channel.InsertTelefoneTipoAsync(telefoneTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateTelefoneTipo(MelvoLio.NavisWCF.NGES_Telefone_Tipo telefoneTipo, string token) {
            return base.Channel.UpdateTelefoneTipo(telefoneTipo, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateTelefoneTipoAsync(MelvoLio.NavisWCF.NGES_Telefone_Tipo telefoneTipo, string token) {
            return base.Channel.UpdateTelefoneTipoAsync(telefoneTipo, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteTelefoneTipo(int navisSeq, string token) {
            return base.Channel.DeleteTelefoneTipo(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteTelefoneTipoAsync(int navisSeq, string token) {
            return base.Channel.DeleteTelefoneTipoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteEndereco(string token, int navisSeq) {
            return base.Channel.DeleteEndereco(token, navisSeq);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteEnderecoAsync(string token, int navisSeq) {
            return base.Channel.DeleteEnderecoAsync(token, navisSeq);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteTelefone(string token, int navisSeq) {
            return base.Channel.DeleteTelefone(token, navisSeq);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteTelefoneAsync(string token, int navisSeq) {
            return base.Channel.DeleteTelefoneAsync(token, navisSeq);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteOutroContato(string token, int navisSeq) {
            return base.Channel.DeleteOutroContato(token, navisSeq);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteOutroContatoAsync(string token, int navisSeq) {
            return base.Channel.DeleteOutroContatoAsync(token, navisSeq);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteSite(string token, int navisSeq) {
            return base.Channel.DeleteSite(token, navisSeq);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteSiteAsync(string token, int navisSeq) {
            return base.Channel.DeleteSiteAsync(token, navisSeq);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateObrasColaboradoresC(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_ObrasColaboradores> listObrasCol, int navisSeqCli, string token) {
            return base.Channel.UpdateObrasColaboradoresC(listObrasCol, navisSeqCli, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateObrasColaboradoresCAsync(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_ObrasColaboradores> listObrasCol, int navisSeqCli, string token) {
            return base.Channel.UpdateObrasColaboradoresCAsync(listObrasCol, navisSeqCli, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateObrasColaboradoresF(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_ObrasColaboradores> listObrasCol, int navisSeqFornec, string token) {
            return base.Channel.UpdateObrasColaboradoresF(listObrasCol, navisSeqFornec, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateObrasColaboradoresFAsync(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_ObrasColaboradores> listObrasCol, int navisSeqFornec, string token) {
            return base.Channel.UpdateObrasColaboradoresFAsync(listObrasCol, navisSeqFornec, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateObrasColaboradoresO(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_ObrasColaboradores> listObrasCol, int navisSeqCont, string token) {
            return base.Channel.UpdateObrasColaboradoresO(listObrasCol, navisSeqCont, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateObrasColaboradoresOAsync(System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_ObrasColaboradores> listObrasCol, int navisSeqCont, string token) {
            return base.Channel.UpdateObrasColaboradoresOAsync(listObrasCol, navisSeqCont, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertObrasColaboradoresPassado(MelvoLio.NavisWCF.NGES_ObrasColaboradores ObrasCol, int navisSeqCont, string token) {
            return base.Channel.InsertObrasColaboradoresPassado(ObrasCol, navisSeqCont, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertObrasColaboradoresPassadoAsync(MelvoLio.NavisWCF.NGES_ObrasColaboradores ObrasCol, int navisSeqCont, string token) {
            return base.Channel.InsertObrasColaboradoresPassadoAsync(ObrasCol, navisSeqCont, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertProjeto(MelvoLio.NavisWCF.NGES_Projeto projeto, string token) {
            return base.Channel.InsertProjeto(projeto, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertProjetoAsync(MelvoLio.NavisWCF.NGES_Projeto projeto, string token) {
            return base.Channel.InsertProjetoAsync(projeto, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateProjeto(MelvoLio.NavisWCF.NGES_Projeto projeto, string token) {
            return base.Channel.UpdateProjeto(projeto, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateProjetoAsync(MelvoLio.NavisWCF.NGES_Projeto projeto, string token) {
            return base.Channel.UpdateProjetoAsync(projeto, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteProjeto(int navisSeq, string token) {
            return base.Channel.DeleteProjeto(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteProjetoAsync(int navisSeq, string token) {
            return base.Channel.DeleteProjetoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertTarefa(MelvoLio.NavisWCF.NGES_Tarefa tarefa, string token) {
            return base.Channel.InsertTarefa(tarefa, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertTarefaAsync(MelvoLio.NavisWCF.NGES_Tarefa tarefa, string token) {
            return base.Channel.InsertTarefaAsync(tarefa, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateTarefa(MelvoLio.NavisWCF.NGES_Tarefa tarefa, string token) {
            return base.Channel.UpdateTarefa(tarefa, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateTarefaAsync(MelvoLio.NavisWCF.NGES_Tarefa tarefa, string token) {
            return base.Channel.UpdateTarefaAsync(tarefa, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteTarefa(int navisSeq, string token) {
            return base.Channel.DeleteTarefa(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteTarefaAsync(int navisSeq, string token) {
            return base.Channel.DeleteTarefaAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertTarefaStatus(MelvoLio.NavisWCF.NGES_TarefaStatus tarefaStatus, string token) {
            return base.Channel.InsertTarefaStatus(tarefaStatus, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertTarefaStatusAsync(MelvoLio.NavisWCF.NGES_TarefaStatus tarefaStatus, string token) {
            return base.Channel.InsertTarefaStatusAsync(tarefaStatus, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateTarefaStatus(MelvoLio.NavisWCF.NGES_TarefaStatus tarefaStatus, string token) {
            return base.Channel.UpdateTarefaStatus(tarefaStatus, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateTarefaStatusAsync(MelvoLio.NavisWCF.NGES_TarefaStatus tarefaStatus, string token) {
            return base.Channel.UpdateTarefaStatusAsync(tarefaStatus, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteTarefaStatus(int navisSeq, string token) {
            return base.Channel.DeleteTarefaStatus(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteTarefaStatusAsync(int navisSeq, string token) {
            return base.Channel.DeleteTarefaStatusAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertProjetoStatus(MelvoLio.NavisWCF.NGES_ProjetoStatus projetoStatus, string token) {
            return base.Channel.InsertProjetoStatus(projetoStatus, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertProjetoStatusAsync(MelvoLio.NavisWCF.NGES_ProjetoStatus projetoStatus, string token) {
            return base.Channel.InsertProjetoStatusAsync(projetoStatus, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateProjetoStatus(MelvoLio.NavisWCF.NGES_ProjetoStatus projetoStatus, string token) {
            return base.Channel.UpdateProjetoStatus(projetoStatus, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateProjetoStatusAsync(MelvoLio.NavisWCF.NGES_ProjetoStatus projetoStatus, string token) {
            return base.Channel.UpdateProjetoStatusAsync(projetoStatus, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteProjetoStatus(int navisSeq, string token) {
            return base.Channel.DeleteProjetoStatus(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteProjetoStatusAsync(int navisSeq, string token) {
            return base.Channel.DeleteProjetoStatusAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertOrdemServico(MelvoLio.NavisWCF.NGES_OrdemServico ord_servico, string token) {
            return base.Channel.InsertOrdemServico(ord_servico, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertOrdemServicoAsync(MelvoLio.NavisWCF.NGES_OrdemServico ord_servico, string token) {
            return base.Channel.InsertOrdemServicoAsync(ord_servico, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateOrdemServico(MelvoLio.NavisWCF.NGES_OrdemServico ord_servico, string token) {
            return base.Channel.UpdateOrdemServico(ord_servico, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateOrdemServicoAsync(MelvoLio.NavisWCF.NGES_OrdemServico ord_servico, string token) {
            return base.Channel.UpdateOrdemServicoAsync(ord_servico, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteOrdemServico(int navisSeq, string token) {
            return base.Channel.DeleteOrdemServico(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteOrdemServicoAsync(int navisSeq, string token) {
            return base.Channel.DeleteOrdemServicoAsync(navisSeq, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR InsertOSFaseCapa(MelvoLio.NavisWCF.NGES_OS_FaseCapa fase, string token) {
            return base.Channel.InsertOSFaseCapa(fase, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> InsertOSFaseCapaAsync(MelvoLio.NavisWCF.NGES_OS_FaseCapa fase, string token) {
            return base.Channel.InsertOSFaseCapaAsync(fase, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateOSFaseCapa(MelvoLio.NavisWCF.NGES_OS_FaseCapa fase, string token) {
            return base.Channel.UpdateOSFaseCapa(fase, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateOSFaseCapaAsync(MelvoLio.NavisWCF.NGES_OS_FaseCapa fase, string token) {
            return base.Channel.UpdateOSFaseCapaAsync(fase, token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR DeleteOSFaseCapa(int navisSeq, string token) {
            return base.Channel.DeleteOSFaseCapa(navisSeq, token);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> DeleteOSFaseCapaAsync(int navisSeq, string token) {
            return base.Channel.DeleteOSFaseCapaAsync(navisSeq, token);
        }
        
        public System.Collections.Generic.List<MelvoLio.NavisWCF.OperacaoDownload> BuscaApropriacao(string token) {
            return base.Channel.BuscaApropriacao(token);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<MelvoLio.NavisWCF.OperacaoDownload>> BuscaApropriacaoAsync(string token) {
            return base.Channel.BuscaApropriacaoAsync(token);
        }
        
        public MelvoLio.NavisWCF.CyretixSyncSR UpdateStatus(MelvoLio.NavisWCF.NGES_SYNC registroUpdate) {
            return base.Channel.UpdateStatus(registroUpdate);
        }
        
        public System.Threading.Tasks.Task<MelvoLio.NavisWCF.CyretixSyncSR> UpdateStatusAsync(MelvoLio.NavisWCF.NGES_SYNC registroUpdate) {
            return base.Channel.UpdateStatusAsync(registroUpdate);
        }
    }
}
