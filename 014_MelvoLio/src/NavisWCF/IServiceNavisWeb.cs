#pragma warning disable 1591

namespace MelvoLio.NavisWCF {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NavisWCF.IServiceNavisWeb")]
    public interface IServiceNavisWeb {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/ValidaToken", ReplyAction="http://tempuri.org/IServiceNavisWeb/ValidaTokenResponse")]
        string ValidaToken(string token, int serial);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/ValidaToken", ReplyAction="http://tempuri.org/IServiceNavisWeb/ValidaTokenResponse")]
        System.Threading.Tasks.Task<string> ValidaTokenAsync(string token, int serial);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertUsuario", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertUsuarioResponse")]
        CyretixSyncSR InsertUsuario(NGES_Usuario usuario, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertUsuario", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertUsuarioResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertUsuarioAsync(NGES_Usuario usuario, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdatetUsuario", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdatetUsuarioResponse")]
        CyretixSyncSR UpdatetUsuario(NGES_Usuario usuario, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdatetUsuario", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdatetUsuarioResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdatetUsuarioAsync(NGES_Usuario usuario, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteUsuario", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteUsuarioResponse")]
        CyretixSyncSR DeleteUsuario(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteUsuario", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteUsuarioResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteUsuarioAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioHT", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioHTResponse")]
        CyretixSyncSR UpdateUsuarioHT(NGES_Usuario usuario, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioHT", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioHTResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateUsuarioHTAsync(NGES_Usuario usuario, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertListaResponse")]
        CyretixSyncSR InsertLista(NGES_Lista lista, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertListaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertListaAsync(NGES_Lista lista, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteListaResponse")]
        CyretixSyncSR DeleteLista(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteListaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteListaAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateListaResponse")]
        CyretixSyncSR UpdateLista(NGES_Lista lista, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateListaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateListaAsync(NGES_Lista lista, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioListaResponse")]
        CyretixSyncSR UpdateUsuarioLista(System.Collections.Generic.List<NGES_UsuarioXLista> usuarioXLista, int seqNavis, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateUsuarioListaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateUsuarioListaAsync(System.Collections.Generic.List<NGES_UsuarioXLista> usuarioXLista, int seqNavis, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdatePessoaLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdatePessoaListaResponse")]
        CyretixSyncSR UpdatePessoaLista(System.Collections.Generic.List<NGES_PessoaXLista> pessoaXLista, int seqNavis, string token, bool primeiraParte);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdatePessoaLista", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdatePessoaListaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdatePessoaListaAsync(System.Collections.Generic.List<NGES_PessoaXLista> pessoaXLista, int seqNavis, string token, bool primeiraParte);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertContatoResponse")]
        CyretixSyncSR InsertContato(NGES_Contato contato, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertContatoAsync(NGES_Contato contato, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateContatoResponse")]
        CyretixSyncSR UpdateContato(NGES_Contato contato, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateContatoAsync(NGES_Contato contato, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteContatoResponse")]
        CyretixSyncSR DeleteContato(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteContatoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoContatoResponse")]
        CyretixSyncSR InsertEnderecoContato(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertEnderecoContatoAsync(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoContatoResponse")]
        CyretixSyncSR UpdateEnderecoContato(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateEnderecoContatoAsync(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoContatoResponse")]
        CyretixSyncSR InsertOutroContatodoContato(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertOutroContatodoContatoAsync(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoContatoResponse")]
        CyretixSyncSR UpdateOutroContatodoContato(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateOutroContatodoContatoAsync(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteContatoResponse")]
        CyretixSyncSR InsertSiteContato(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertSiteContatoAsync(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteContatoResponse")]
        CyretixSyncSR UpdateSiteContato(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateSiteContatoAsync(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneContatoResponse")]
        CyretixSyncSR InsertTelefoneContato(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertTelefoneContatoAsync(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneContatoResponse")]
        CyretixSyncSR UpdateTelefoneContato(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateTelefoneContatoAsync(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertClienteResponse")]
        CyretixSyncSR InsertCliente(NGES_Cliente cliente, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertClienteAsync(NGES_Cliente cliente, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateClienteResponse")]
        CyretixSyncSR UpdateCliente(NGES_Cliente cliente, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateClienteAsync(NGES_Cliente cliente, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteClienteResponse")]
        CyretixSyncSR DeleteCliente(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteClienteAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoClienteResponse")]
        CyretixSyncSR InsertEnderecoCliente(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertEnderecoClienteAsync(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoClienteResponse")]
        CyretixSyncSR UpdateEnderecoCliente(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateEnderecoClienteAsync(NGES_Endereco endereco, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoClienteResponse")]
        CyretixSyncSR InsertOutroContatoCliente(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertOutroContatoClienteAsync(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoClienteResponse")]
        CyretixSyncSR UpdateOutroContatoCliente(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateOutroContatoClienteAsync(NGES_Outro_Contato outro, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteClienteResponse")]
        CyretixSyncSR InsertSiteCliente(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertSiteClienteAsync(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteClienteResponse")]
        CyretixSyncSR UpdateSiteCliente(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateSiteClienteAsync(NGES_Site site, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneClienteResponse")]
        CyretixSyncSR InsertTelefoneCliente(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertTelefoneClienteAsync(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneClienteResponse")]
        CyretixSyncSR UpdateTelefoneCliente(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneCliente", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneClienteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateTelefoneClienteAsync(NGES_Telefone telefone, string token, int seqPai);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertFornecedorResponse")]
        CyretixSyncSR InsertFornecedor(NGES_Fornecedor fornecedor, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertFornecedorAsync(NGES_Fornecedor fornecedor, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateFornecedorResponse")]
        CyretixSyncSR UpdateFornecedor(NGES_Fornecedor fornecedor, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateFornecedorAsync(NGES_Fornecedor fornecedor, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteFornecedorResponse")]
        CyretixSyncSR DeleteFornecedor(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteFornecedorAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoFornecedorResponse")]
        CyretixSyncSR InsertEnderecoFornecedor(NGES_Endereco endereco, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertEnderecoFornecedorAsync(NGES_Endereco endereco, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoFornecedorResponse")]
        CyretixSyncSR UpdateEnderecoFornecedor(NGES_Endereco endereco, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateEnderecoFornecedorAsync(NGES_Endereco endereco, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoFornecedorResponse")]
        int DeleteEnderecoFornecedor(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoFornecedorResponse")]
        System.Threading.Tasks.Task<int> DeleteEnderecoFornecedorAsync(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoFornecedorResponse")]
        CyretixSyncSR InsertOutroContatodoFornecedor(NGES_Outro_Contato outro, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatodoFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertOutroContatodoFornecedorAsync(NGES_Outro_Contato outro, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoFornecedorResponse")]
        CyretixSyncSR UpdateOutroContatodoFornecedor(NGES_Outro_Contato outro, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatodoFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateOutroContatodoFornecedorAsync(NGES_Outro_Contato outro, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatodoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatodoFornecedorResponse")]
        int DeleteOutroContatodoFornecedor(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatodoFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatodoFornecedorResponse")]
        System.Threading.Tasks.Task<int> DeleteOutroContatodoFornecedorAsync(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteFornecedorResponse")]
        CyretixSyncSR InsertSiteFornecedor(NGES_Site site, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertSiteFornecedorAsync(NGES_Site site, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteFornecedorResponse")]
        CyretixSyncSR UpdateSiteFornecedor(NGES_Site site, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateSiteFornecedorAsync(NGES_Site site, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteSiteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteSiteFornecedorResponse")]
        int DeleteSiteFornecedor(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteSiteFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteSiteFornecedorResponse")]
        System.Threading.Tasks.Task<int> DeleteSiteFornecedorAsync(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneFornecedorResponse")]
        CyretixSyncSR InsertTelefoneFornecedor(NGES_Telefone telefone, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertTelefoneFornecedorAsync(NGES_Telefone telefone, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneFornecedorResponse")]
        CyretixSyncSR UpdateTelefoneFornecedor(NGES_Telefone telefone, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneFornecedorResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateTelefoneFornecedorAsync(NGES_Telefone telefone, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneFornecedorResponse")]
        int DeleteTelefoneFornecedor(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneFornecedor", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneFornecedorResponse")]
        System.Threading.Tasks.Task<int> DeleteTelefoneFornecedorAsync(string token, int seqPai, int sequencia);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoTipoResponse")]
        CyretixSyncSR InsertEnderecoTipo(NGES_Endereco_Tipo endTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertEnderecoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertEnderecoTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertEnderecoTipoAsync(NGES_Endereco_Tipo endTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoTipoResponse")]
        CyretixSyncSR UpdateEnderecoTipo(NGES_Endereco_Tipo endTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateEnderecoTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateEnderecoTipoAsync(NGES_Endereco_Tipo endTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoTipoResponse")]
        CyretixSyncSR DeleteEnderecoTipo(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteEnderecoTipoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoTipoResponse")]
        CyretixSyncSR InsertOutroContatoTipo(NGES_Outro_Contato_Tipo outroContTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOutroContatoTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertOutroContatoTipoAsync(NGES_Outro_Contato_Tipo outroContTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoTipoResponse")]
        CyretixSyncSR UpdateOutroContatoTipo(NGES_Outro_Contato_Tipo outroContTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOutroContatoTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateOutroContatoTipoAsync(NGES_Outro_Contato_Tipo outroContTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatoTipoResponse")]
        CyretixSyncSR DeleteOutroContatoTipo(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatoTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatoTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteOutroContatoTipoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteTipoResponse")]
        CyretixSyncSR InsertSiteTipo(NGES_Site_Tipo siteTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertSiteTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertSiteTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertSiteTipoAsync(NGES_Site_Tipo siteTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteTipoResponse")]
        CyretixSyncSR UpdateSiteTipo(NGES_Site_Tipo siteTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateSiteTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateSiteTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateSiteTipoAsync(NGES_Site_Tipo siteTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteSiteTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteSiteTipoResponse")]
        CyretixSyncSR DeleteSiteTipo(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteSiteTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteSiteTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteSiteTipoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneTipoResponse")]
        CyretixSyncSR InsertTelefoneTipo(NGES_Telefone_Tipo telefoneTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTelefoneTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTelefoneTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertTelefoneTipoAsync(NGES_Telefone_Tipo telefoneTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneTipoResponse")]
        CyretixSyncSR UpdateTelefoneTipo(NGES_Telefone_Tipo telefoneTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTelefoneTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateTelefoneTipoAsync(NGES_Telefone_Tipo telefoneTipo, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneTipoResponse")]
        CyretixSyncSR DeleteTelefoneTipo(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneTipo", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneTipoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteTelefoneTipoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteEndereco", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoResponse")]
        CyretixSyncSR DeleteEndereco(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteEndereco", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteEnderecoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteEnderecoAsync(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTelefone", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneResponse")]
        CyretixSyncSR DeleteTelefone(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTelefone", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTelefoneResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteTelefoneAsync(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOutroContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatoResponse")]
        CyretixSyncSR DeleteOutroContato(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOutroContato", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOutroContatoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteOutroContatoAsync(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteSite", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteSiteResponse")]
        CyretixSyncSR DeleteSite(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteSite", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteSiteResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteSiteAsync(string token, int navisSeq);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresC", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresCResponse")]
        CyretixSyncSR UpdateObrasColaboradoresC(System.Collections.Generic.List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCli, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresC", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresCResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateObrasColaboradoresCAsync(System.Collections.Generic.List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCli, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresF", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresFResponse")]
        CyretixSyncSR UpdateObrasColaboradoresF(System.Collections.Generic.List<NGES_ObrasColaboradores> listObrasCol, int navisSeqFornec, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresF", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresFResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateObrasColaboradoresFAsync(System.Collections.Generic.List<NGES_ObrasColaboradores> listObrasCol, int navisSeqFornec, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresO", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresOResponse")]
        CyretixSyncSR UpdateObrasColaboradoresO(System.Collections.Generic.List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCont, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresO", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateObrasColaboradoresOResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateObrasColaboradoresOAsync(System.Collections.Generic.List<NGES_ObrasColaboradores> listObrasCol, int navisSeqCont, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertObrasColaboradoresPassado", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertObrasColaboradoresPassadoResponse")]
        CyretixSyncSR InsertObrasColaboradoresPassado(NGES_ObrasColaboradores ObrasCol, int navisSeqCont, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertObrasColaboradoresPassado", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertObrasColaboradoresPassadoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertObrasColaboradoresPassadoAsync(NGES_ObrasColaboradores ObrasCol, int navisSeqCont, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertProjeto", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertProjetoResponse")]
        CyretixSyncSR InsertProjeto(NGES_Projeto projeto, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertProjeto", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertProjetoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertProjetoAsync(NGES_Projeto projeto, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateProjeto", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateProjetoResponse")]
        CyretixSyncSR UpdateProjeto(NGES_Projeto projeto, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateProjeto", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateProjetoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateProjetoAsync(NGES_Projeto projeto, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteProjeto", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteProjetoResponse")]
        CyretixSyncSR DeleteProjeto(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteProjeto", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteProjetoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteProjetoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTarefa", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTarefaResponse")]
        CyretixSyncSR InsertTarefa(NGES_Tarefa tarefa, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTarefa", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTarefaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertTarefaAsync(NGES_Tarefa tarefa, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTarefa", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTarefaResponse")]
        CyretixSyncSR UpdateTarefa(NGES_Tarefa tarefa, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTarefa", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTarefaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateTarefaAsync(NGES_Tarefa tarefa, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTarefa", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTarefaResponse")]
        CyretixSyncSR DeleteTarefa(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTarefa", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTarefaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteTarefaAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTarefaStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTarefaStatusResponse")]
        CyretixSyncSR InsertTarefaStatus(NGES_TarefaStatus tarefaStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertTarefaStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertTarefaStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertTarefaStatusAsync(NGES_TarefaStatus tarefaStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTarefaStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTarefaStatusResponse")]
        CyretixSyncSR UpdateTarefaStatus(NGES_TarefaStatus tarefaStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateTarefaStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateTarefaStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateTarefaStatusAsync(NGES_TarefaStatus tarefaStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTarefaStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTarefaStatusResponse")]
        CyretixSyncSR DeleteTarefaStatus(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteTarefaStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteTarefaStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteTarefaStatusAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertProjetoStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertProjetoStatusResponse")]
        CyretixSyncSR InsertProjetoStatus(NGES_ProjetoStatus projetoStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertProjetoStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertProjetoStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertProjetoStatusAsync(NGES_ProjetoStatus projetoStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateProjetoStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateProjetoStatusResponse")]
        CyretixSyncSR UpdateProjetoStatus(NGES_ProjetoStatus projetoStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateProjetoStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateProjetoStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateProjetoStatusAsync(NGES_ProjetoStatus projetoStatus, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteProjetoStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteProjetoStatusResponse")]
        CyretixSyncSR DeleteProjetoStatus(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteProjetoStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteProjetoStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteProjetoStatusAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOrdemServico", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOrdemServicoResponse")]
        CyretixSyncSR InsertOrdemServico(NGES_OrdemServico ord_servico, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOrdemServico", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOrdemServicoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertOrdemServicoAsync(NGES_OrdemServico ord_servico, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOrdemServico", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOrdemServicoResponse")]
        CyretixSyncSR UpdateOrdemServico(NGES_OrdemServico ord_servico, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOrdemServico", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOrdemServicoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateOrdemServicoAsync(NGES_OrdemServico ord_servico, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOrdemServico", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOrdemServicoResponse")]
        CyretixSyncSR DeleteOrdemServico(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOrdemServico", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOrdemServicoResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteOrdemServicoAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOSFaseCapa", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOSFaseCapaResponse")]
        CyretixSyncSR InsertOSFaseCapa(NGES_OS_FaseCapa fase, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/InsertOSFaseCapa", ReplyAction="http://tempuri.org/IServiceNavisWeb/InsertOSFaseCapaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> InsertOSFaseCapaAsync(NGES_OS_FaseCapa fase, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOSFaseCapa", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOSFaseCapaResponse")]
        CyretixSyncSR UpdateOSFaseCapa(NGES_OS_FaseCapa fase, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateOSFaseCapa", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateOSFaseCapaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateOSFaseCapaAsync(NGES_OS_FaseCapa fase, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOSFaseCapa", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOSFaseCapaResponse")]
        CyretixSyncSR DeleteOSFaseCapa(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/DeleteOSFaseCapa", ReplyAction="http://tempuri.org/IServiceNavisWeb/DeleteOSFaseCapaResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> DeleteOSFaseCapaAsync(int navisSeq, string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/BuscaApropriacao", ReplyAction="http://tempuri.org/IServiceNavisWeb/BuscaApropriacaoResponse")]
        System.Collections.Generic.List<OperacaoDownload> BuscaApropriacao(string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/BuscaApropriacao", ReplyAction="http://tempuri.org/IServiceNavisWeb/BuscaApropriacaoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<OperacaoDownload>> BuscaApropriacaoAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateStatusResponse")]
        CyretixSyncSR UpdateStatus(NGES_SYNC registroUpdate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNavisWeb/UpdateStatus", ReplyAction="http://tempuri.org/IServiceNavisWeb/UpdateStatusResponse")]
        System.Threading.Tasks.Task<CyretixSyncSR> UpdateStatusAsync(NGES_SYNC registroUpdate);
    }
}

#pragma warning restore 1591
