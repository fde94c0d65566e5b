namespace MelvoLio.NavisWCF {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NGES_SYNC", Namespace="http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    [System.SerializableAttribute()]
    public class NGES_SYNC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MelvoLio.NavisWCF.NGES_SYNC_STATUS NGES_SYNC_STATUSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string acaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string adicionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int cyretix_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int clinge_idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descr_eventoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dh_inclusaoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dh_inicioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dh_terminoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string entidadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int seq_usuarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int status_idField;
        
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
        public MelvoLio.NavisWCF.NGES_SYNC_STATUS NGES_SYNC_STATUS {
            get {
                return this.NGES_SYNC_STATUSField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_SYNC_STATUSField, value) != true)) {
                    this.NGES_SYNC_STATUSField = value;
                    this.RaisePropertyChanged("NGES_SYNC_STATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string acao {
            get {
                return this.acaoField;
            }
            set {
                if ((object.ReferenceEquals(this.acaoField, value) != true)) {
                    this.acaoField = value;
                    this.RaisePropertyChanged("acao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string adicional {
            get {
                return this.adicionalField;
            }
            set {
                if ((object.ReferenceEquals(this.adicionalField, value) != true)) {
                    this.adicionalField = value;
                    this.RaisePropertyChanged("adicional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cyretix_id {
            get {
                return this.cyretix_idField;
            }
            set {
                if ((this.cyretix_idField.Equals(value) != true)) {
                    this.cyretix_idField = value;
                    this.RaisePropertyChanged("cyretix_id");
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
        public string descr_evento {
            get {
                return this.descr_eventoField;
            }
            set {
                if ((object.ReferenceEquals(this.descr_eventoField, value) != true)) {
                    this.descr_eventoField = value;
                    this.RaisePropertyChanged("descr_evento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dh_inclusao {
            get {
                return this.dh_inclusaoField;
            }
            set {
                if ((this.dh_inclusaoField.Equals(value) != true)) {
                    this.dh_inclusaoField = value;
                    this.RaisePropertyChanged("dh_inclusao");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dh_inicio {
            get {
                return this.dh_inicioField;
            }
            set {
                if ((this.dh_inicioField.Equals(value) != true)) {
                    this.dh_inicioField = value;
                    this.RaisePropertyChanged("dh_inicio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> dh_termino {
            get {
                return this.dh_terminoField;
            }
            set {
                if ((this.dh_terminoField.Equals(value) != true)) {
                    this.dh_terminoField = value;
                    this.RaisePropertyChanged("dh_termino");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string entidade {
            get {
                return this.entidadeField;
            }
            set {
                if ((object.ReferenceEquals(this.entidadeField, value) != true)) {
                    this.entidadeField = value;
                    this.RaisePropertyChanged("entidade");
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
        public int seq_usuario {
            get {
                return this.seq_usuarioField;
            }
            set {
                if ((this.seq_usuarioField.Equals(value) != true)) {
                    this.seq_usuarioField = value;
                    this.RaisePropertyChanged("seq_usuario");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NGES_SYNC_STATUS", Namespace="http://schemas.datacontract.org/2004/07/Repositorios.Models")]
    [System.SerializableAttribute()]
    public class NGES_SYNC_STATUS : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_SYNC> NGES_SYNCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> cod_statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string descr_statusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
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
        public System.Collections.Generic.List<MelvoLio.NavisWCF.NGES_SYNC> NGES_SYNC {
            get {
                return this.NGES_SYNCField;
            }
            set {
                if ((object.ReferenceEquals(this.NGES_SYNCField, value) != true)) {
                    this.NGES_SYNCField = value;
                    this.RaisePropertyChanged("NGES_SYNC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> cod_status {
            get {
                return this.cod_statusField;
            }
            set {
                if ((this.cod_statusField.Equals(value) != true)) {
                    this.cod_statusField = value;
                    this.RaisePropertyChanged("cod_status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string descr_status {
            get {
                return this.descr_statusField;
            }
            set {
                if ((object.ReferenceEquals(this.descr_statusField, value) != true)) {
                    this.descr_statusField = value;
                    this.RaisePropertyChanged("descr_status");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler eh = this.PropertyChanged;
            if ((eh != null)) {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
