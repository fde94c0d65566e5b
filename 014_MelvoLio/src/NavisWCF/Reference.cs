namespace MelvoLio.NavisWCF {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NGES_Usuario", Namespace="http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    [System.SerializableAttribute()]
    public class NGES_Usuario : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_Operacao> NGES_OperacaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_Tarefa> NGES_TarefaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_Tarefa> NGES_Tarefa1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_UsuarioXLista> NGES_UsuarioXListaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bairroField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cepField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cidadeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int clinge_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string complementoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cpfField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string emailField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string enderecoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string htField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inativoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int navis_seqField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string rgField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tel_celularField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tel_comercialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tel_faxField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tel_residencialField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ufField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int usuario_tecto_idField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_Operacao> NGES_Operacao {
            get {
                return this.NGES_OperacaoField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_OperacaoField, value) != true)) {
                    this.NGES_OperacaoField = value;
                    this.RaisePropertyChanged("NGES_Operacao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_Tarefa> NGES_Tarefa {
            get {
                return this.NGES_TarefaField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_TarefaField, value) != true)) {
                    this.NGES_TarefaField = value;
                    this.RaisePropertyChanged("NGES_Tarefa");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_Tarefa> NGES_Tarefa1 {
            get {
                return this.NGES_Tarefa1Field;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_Tarefa1Field, value) != true)) {
                    this.NGES_Tarefa1Field = value;
                    this.RaisePropertyChanged("NGES_Tarefa1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_UsuarioXLista> NGES_UsuarioXLista {
            get {
                return this.NGES_UsuarioXListaField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_UsuarioXListaField, value) != true)) {
                    this.NGES_UsuarioXListaField = value;
                    this.RaisePropertyChanged("NGES_UsuarioXLista");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bairro {
            get {
                return this.bairroField;
            }
            set {
                if ((object.ReferenceEquals(this.bairroField, value) != true)) {
                    this.bairroField = value;
                    this.RaisePropertyChanged("bairro");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cep {
            get {
                return this.cepField;
            }
            set {
                if ((object.ReferenceEquals(this.cepField, value) != true)) {
                    this.cepField = value;
                    this.RaisePropertyChanged("cep");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cidade {
            get {
                return this.cidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.cidadeField, value) != true)) {
                    this.cidadeField = value;
                    this.RaisePropertyChanged("cidade");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clinge_id {
            get {
                return this.clinge_idField;
            }
            set {
                if ((this.clinge_idField.Equals(value) != true)) {
                    this.clinge_idField = value;
                    this.RaisePropertyChanged("clinge_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string complemento {
            get {
                return this.complementoField;
            }
            set {
                if ((object.ReferenceEquals(this.complementoField, value) != true)) {
                    this.complementoField = value;
                    this.RaisePropertyChanged("complemento");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cpf {
            get {
                return this.cpfField;
            }
            set {
                if ((object.ReferenceEquals(this.cpfField, value) != true)) {
                    this.cpfField = value;
                    this.RaisePropertyChanged("cpf");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                if ((object.ReferenceEquals(this.emailField, value) != true)) {
                    this.emailField = value;
                    this.RaisePropertyChanged("email");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string endereco {
            get {
                return this.enderecoField;
            }
            set {
                if ((object.ReferenceEquals(this.enderecoField, value) != true)) {
                    this.enderecoField = value;
                    this.RaisePropertyChanged("endereco");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ht {
            get {
                return this.htField;
            }
            set {
                if ((object.ReferenceEquals(this.htField, value) != true)) {
                    this.htField = value;
                    this.RaisePropertyChanged("ht");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string inativo {
            get {
                return this.inativoField;
            }
            set {
                if ((object.ReferenceEquals(this.inativoField, value) != true)) {
                    this.inativoField = value;
                    this.RaisePropertyChanged("inativo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int navis_seq {
            get {
                return this.navis_seqField;
            }
            set {
                if ((this.navis_seqField.Equals(value) != true)) {
                    this.navis_seqField = value;
                    this.RaisePropertyChanged("navis_seq");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeField, value) != true)) {
                    this.nomeField = value;
                    this.RaisePropertyChanged("nome");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string rg {
            get {
                return this.rgField;
            }
            set {
                if ((object.ReferenceEquals(this.rgField, value) != true)) {
                    this.rgField = value;
                    this.RaisePropertyChanged("rg");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tel_celular {
            get {
                return this.tel_celularField;
            }
            set {
                if ((object.ReferenceEquals(this.tel_celularField, value) != true)) {
                    this.tel_celularField = value;
                    this.RaisePropertyChanged("tel_celular");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tel_comercial {
            get {
                return this.tel_comercialField;
            }
            set {
                if ((object.ReferenceEquals(this.tel_comercialField, value) != true)) {
                    this.tel_comercialField = value;
                    this.RaisePropertyChanged("tel_comercial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tel_fax {
            get {
                return this.tel_faxField;
            }
            set {
                if ((object.ReferenceEquals(this.tel_faxField, value) != true)) {
                    this.tel_faxField = value;
                    this.RaisePropertyChanged("tel_fax");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tel_residencial {
            get {
                return this.tel_residencialField;
            }
            set {
                if ((object.ReferenceEquals(this.tel_residencialField, value) != true)) {
                    this.tel_residencialField = value;
                    this.RaisePropertyChanged("tel_residencial");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uf {
            get {
                return this.ufField;
            }
            set {
                if ((object.ReferenceEquals(this.ufField, value) != true)) {
                    this.ufField = value;
                    this.RaisePropertyChanged("uf");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int usuario_tecto_id {
            get {
                return this.usuario_tecto_idField;
            }
            set {
                if ((this.usuario_tecto_idField.Equals(value) != true)) {
                    this.usuario_tecto_idField = value;
                    this.RaisePropertyChanged("usuario_tecto_id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NGES_Operacao", Namespace="http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    [System.SerializableAttribute()]
    public class NGES_Operacao : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelvoLio.NavisWCF.NGES_Usuario NGES_UsuarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int clinge_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> fase_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> fase_navis_seqField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime hora_inicioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime hora_teminoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string motivoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> projeto_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> projeto_navis_seqField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int usuario_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int usuario_navis_seqField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelvoLio.NavisWCF.NGES_Usuario NGES_Usuario {
            get {
                return this.NGES_UsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_UsuarioField, value) != true)) {
                    this.NGES_UsuarioField = value;
                    this.RaisePropertyChanged("NGES_Usuario");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clinge_id {
            get {
                return this.clinge_idField;
            }
            set {
                if ((this.clinge_idField.Equals(value) != true)) {
                    this.clinge_idField = value;
                    this.RaisePropertyChanged("clinge_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> fase_id {
            get {
                return this.fase_idField;
            }
            set {
                if ((this.fase_idField.Equals(value) != true)) {
                    this.fase_idField = value;
                    this.RaisePropertyChanged("fase_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> fase_navis_seq {
            get {
                return this.fase_navis_seqField;
            }
            set {
                if ((this.fase_navis_seqField.Equals(value) != true)) {
                    this.fase_navis_seqField = value;
                    this.RaisePropertyChanged("fase_navis_seq");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime hora_inicio {
            get {
                return this.hora_inicioField;
            }
            set {
                if ((this.hora_inicioField.Equals(value) != true)) {
                    this.hora_inicioField = value;
                    this.RaisePropertyChanged("hora_inicio");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime hora_temino {
            get {
                return this.hora_teminoField;
            }
            set {
                if ((this.hora_teminoField.Equals(value) != true)) {
                    this.hora_teminoField = value;
                    this.RaisePropertyChanged("hora_temino");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string motivo {
            get {
                return this.motivoField;
            }
            set {
                if ((object.ReferenceEquals(this.motivoField, value) != true)) {
                    this.motivoField = value;
                    this.RaisePropertyChanged("motivo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> projeto_id {
            get {
                return this.projeto_idField;
            }
            set {
                if ((this.projeto_idField.Equals(value) != true)) {
                    this.projeto_idField = value;
                    this.RaisePropertyChanged("projeto_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> projeto_navis_seq {
            get {
                return this.projeto_navis_seqField;
            }
            set {
                if ((this.projeto_navis_seqField.Equals(value) != true)) {
                    this.projeto_navis_seqField = value;
                    this.RaisePropertyChanged("projeto_navis_seq");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int usuario_id {
            get {
                return this.usuario_idField;
            }
            set {
                if ((this.usuario_idField.Equals(value) != true)) {
                    this.usuario_idField = value;
                    this.RaisePropertyChanged("usuario_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int usuario_navis_seq {
            get {
                return this.usuario_navis_seqField;
            }
            set {
                if ((this.usuario_navis_seqField.Equals(value) != true)) {
                    this.usuario_navis_seqField = value;
                    this.RaisePropertyChanged("usuario_navis_seq");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NGES_Tarefa", Namespace="http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    [System.SerializableAttribute()]
    public class NGES_Tarefa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelvoLio.NavisWCF.NGES_TarefaStatus NGES_TarefaStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelvoLio.NavisWCF.NGES_Usuario NGES_UsuarioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelvoLio.NavisWCF.NGES_Usuario NGES_Usuario1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int agendado_paraField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int agendado_porField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int clinge_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> data_inicioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> data_terminoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.TimeSpan> hora_inicioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.TimeSpan> hora_terminoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int navis_seqField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string obsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pessoalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string prioridadeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> projeto_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reuniaoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int status_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tarefaField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelvoLio.NavisWCF.NGES_TarefaStatus NGES_TarefaStatus {
            get {
                return this.NGES_TarefaStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_TarefaStatusField, value) != true)) {
                    this.NGES_TarefaStatusField = value;
                    this.RaisePropertyChanged("NGES_TarefaStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelvoLio.NavisWCF.NGES_Usuario NGES_Usuario {
            get {
                return this.NGES_UsuarioField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_UsuarioField, value) != true)) {
                    this.NGES_UsuarioField = value;
                    this.RaisePropertyChanged("NGES_Usuario");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MelvoLio.NavisWCF.NGES_Usuario NGES_Usuario1 {
            get {
                return this.NGES_Usuario1Field;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_Usuario1Field, value) != true)) {
                    this.NGES_Usuario1Field = value;
                    this.RaisePropertyChanged("NGES_Usuario1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int agendado_para {
            get {
                return this.agendado_paraField;
            }
            set {
                if ((this.agendado_paraField.Equals(value) != true)) {
                    this.agendado_paraField = value;
                    this.RaisePropertyChanged("agendado_para");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int agendado_por {
            get {
                return this.agendado_porField;
            }
            set {
                if ((this.agendado_porField.Equals(value) != true)) {
                    this.agendado_porField = value;
                    this.RaisePropertyChanged("agendado_por");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int clinge_id {
            get {
                return this.clinge_idField;
            }
            set {
                if ((this.clinge_idField.Equals(value) != true)) {
                    this.clinge_idField = value;
                    this.RaisePropertyChanged("clinge_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                if ((this.data_inicioField.Equals(value) != true)) {
                    this.data_inicioField = value;
                    this.RaisePropertyChanged("data_inicio");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> data_termino {
            get {
                return this.data_terminoField;
            }
            set {
                if ((this.data_terminoField.Equals(value) != true)) {
                    this.data_terminoField = value;
                    this.RaisePropertyChanged("data_termino");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.TimeSpan> hora_inicio {
            get {
                return this.hora_inicioField;
            }
            set {
                if ((this.hora_inicioField.Equals(value) != true)) {
                    this.hora_inicioField = value;
                    this.RaisePropertyChanged("hora_inicio");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.TimeSpan> hora_termino {
            get {
                return this.hora_terminoField;
            }
            set {
                if ((this.hora_terminoField.Equals(value) != true)) {
                    this.hora_terminoField = value;
                    this.RaisePropertyChanged("hora_termino");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int navis_seq {
            get {
                return this.navis_seqField;
            }
            set {
                if ((this.navis_seqField.Equals(value) != true)) {
                    this.navis_seqField = value;
                    this.RaisePropertyChanged("navis_seq");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                if ((object.ReferenceEquals(this.obsField, value) != true)) {
                    this.obsField = value;
                    this.RaisePropertyChanged("obs");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pessoal {
            get {
                return this.pessoalField;
            }
            set {
                if ((object.ReferenceEquals(this.pessoalField, value) != true)) {
                    this.pessoalField = value;
                    this.RaisePropertyChanged("pessoal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string prioridade {
            get {
                return this.prioridadeField;
            }
            set {
                if ((object.ReferenceEquals(this.prioridadeField, value) != true)) {
                    this.prioridadeField = value;
                    this.RaisePropertyChanged("prioridade");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> projeto_id {
            get {
                return this.projeto_idField;
            }
            set {
                if ((this.projeto_idField.Equals(value) != true)) {
                    this.projeto_idField = value;
                    this.RaisePropertyChanged("projeto_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reuniao {
            get {
                return this.reuniaoField;
            }
            set {
                if ((object.ReferenceEquals(this.reuniaoField, value) != true)) {
                    this.reuniaoField = value;
                    this.RaisePropertyChanged("reuniao");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int status_id {
            get {
                return this.status_idField;
            }
            set {
                if ((this.status_idField.Equals(value) != true)) {
                    this.status_idField = value;
                    this.RaisePropertyChanged("status_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tarefa {
            get {
                return this.tarefaField;
            }
            set {
                if ((object.ReferenceEquals(this.tarefaField, value) != true)) {
                    this.tarefaField = value;
                    this.RaisePropertyChanged("tarefa");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
