#pragma warning disable 1591

namespace Entities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GRUPOMATERIAL")]
	public class GRUPOMATERIAL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _grupo_id;
		
		private string _codigo;
		
		private string _descricao;
		
		private EntitySet<MATERIAIS> _MATERIAIS;

		public GRUPOMATERIAL()
		{
			this._MATERIAIS = new EntitySet<MATERIAIS>(new Action<MATERIAIS>(this.attach_MATERIAIS), new Action<MATERIAIS>(this.detach_MATERIAIS));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grupo_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int grupo_id
		{
			get
			{
				return this._grupo_id;
			}
			set
			{
				if ((this._grupo_id != value))
				{
					this.SendPropertyChanging();
					this._grupo_id = value;
					this.SendPropertyChanged("grupo_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codigo", DbType="Char(3) NOT NULL", CanBeNull=false)]
		public string codigo
		{
			get
			{
				return this._codigo;
			}
			set
			{
				if ((this._codigo != value))
				{
					this.SendPropertyChanging();
					this._codigo = value;
					this.SendPropertyChanged("codigo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descricao", DbType="VarChar(256) NOT NULL", CanBeNull=false)]
		public string descricao
		{
			get
			{
				return this._descricao;
			}
			set
			{
				if ((this._descricao != value))
				{
					this.SendPropertyChanging();
					this._descricao = value;
					this.SendPropertyChanged("descricao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GRUPOMATERIAL_MATERIAIS", Storage="_MATERIAIS", ThisKey="grupo_id", OtherKey="grupo_id")]
		public EntitySet<MATERIAIS> MATERIAIS
		{
			get
			{
				return this._MATERIAIS;
			}
			set
			{
				this._MATERIAIS.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_MATERIAIS(MATERIAIS entity)
		{
			this.SendPropertyChanging();
			entity.GRUPOMATERIAL = this;
		}
		
		private void detach_MATERIAIS(MATERIAIS entity)
		{
			this.SendPropertyChanging();
			entity.GRUPOMATERIAL = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MATERIAISXFORNECEDOR")]
	public class MATERIAISXFORNECEDOR
	{
		
		private int _material_id;
		
		private int _fornecedor_id;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_material_id", DbType="Int NOT NULL")]
		public int material_id
		{
			get
			{
				return this._material_id;
			}
			set
			{
				if ((this._material_id != value))
				{
					this._material_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fornecedor_id", DbType="Int NOT NULL")]
		public int fornecedor_id
		{
			get
			{
				return this._fornecedor_id;
			}
			set
			{
				if ((this._fornecedor_id != value))
				{
					this._fornecedor_id = value;
				}
			}
		}
	}
	
	[Table(Name="")]
	public class Fornecedores
	{
		
		private int _SEQUENCIA;
		
		private string _Fornecedor;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEQUENCIA")]
		public int SEQUENCIA
		{
			get
			{
				return this._SEQUENCIA;
			}
			set
			{
				if ((this._SEQUENCIA != value))
				{
					this._SEQUENCIA = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fornecedor", CanBeNull=false)]
		public string Fornecedor
		{
			get
			{
				return this._Fornecedor;
			}
			set
			{
				if ((this._Fornecedor != value))
				{
					this._Fornecedor = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.STATUS_MOVIMENTACAO")]
	public class STATUS_MOVIMENTACAO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _status_id;
		
		private string _descricao;
		
		private EntitySet<MOVIMENTACOES> _MOVIMENTACOES;

		public STATUS_MOVIMENTACAO()
		{
			this._MOVIMENTACOES = new EntitySet<MOVIMENTACOES>(new Action<MOVIMENTACOES>(this.attach_MOVIMENTACOES), new Action<MOVIMENTACOES>(this.detach_MOVIMENTACOES));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int status_id
		{
			get
			{
				return this._status_id;
			}
			set
			{
				if ((this._status_id != value))
				{
					this.SendPropertyChanging();
					this._status_id = value;
					this.SendPropertyChanged("status_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descricao", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string descricao
		{
			get
			{
				return this._descricao;
			}
			set
			{
				if ((this._descricao != value))
				{
					this.SendPropertyChanging();
					this._descricao = value;
					this.SendPropertyChanged("descricao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="STATUS_MOVIMENTACAO_MOVIMENTACOES", Storage="_MOVIMENTACOES", ThisKey="status_id", OtherKey="status")]
		public EntitySet<MOVIMENTACOES> MOVIMENTACOES
		{
			get
			{
				return this._MOVIMENTACOES;
			}
			set
			{
				this._MOVIMENTACOES.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.STATUS_MOVIMENTACAO = this;
		}
		
		private void detach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.STATUS_MOVIMENTACAO = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.STATUS_REQUISICAO")]
	public class STATUS_REQUISICAO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _status_id;
		
		private string _descricao;
		
		private EntitySet<REQUISICAO> _REQUISICAOs;

		public STATUS_REQUISICAO()
		{
			this._REQUISICAOs = new EntitySet<REQUISICAO>(new Action<REQUISICAO>(this.attach_REQUISICAOs), new Action<REQUISICAO>(this.detach_REQUISICAOs));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int status_id
		{
			get
			{
				return this._status_id;
			}
			set
			{
				if ((this._status_id != value))
				{
					this.SendPropertyChanging();
					this._status_id = value;
					this.SendPropertyChanged("status_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_descricao", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string descricao
		{
			get
			{
				return this._descricao;
			}
			set
			{
				if ((this._descricao != value))
				{
					this.SendPropertyChanging();
					this._descricao = value;
					this.SendPropertyChanged("descricao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="STATUS_REQUISICAO_REQUISICAO", Storage="_REQUISICAOs", ThisKey="status_id", OtherKey="status")]
		public EntitySet<REQUISICAO> REQUISICAOs
		{
			get
			{
				return this._REQUISICAOs;
			}
			set
			{
				this._REQUISICAOs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_REQUISICAOs(REQUISICAO entity)
		{
			this.SendPropertyChanging();
			entity.STATUS_REQUISICAO = this;
		}
		
		private void detach_REQUISICAOs(REQUISICAO entity)
		{
			this.SendPropertyChanging();
			entity.STATUS_REQUISICAO = null;
		}
	}

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="CRM2")]
	public class ModelagemBDDataContext : System.Data.Linq.DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public ModelagemBDDataContext() : 
				base(global::Entities.Properties.Settings.Default.CRM2ConnectionString, mappingSource)
		{
		}
		
		public ModelagemBDDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ModelagemBDDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ModelagemBDDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ModelagemBDDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<GRUPOMATERIAL> GRUPOMATERIALs
		{
			get
			{
				return this.GetTable<GRUPOMATERIAL>();
			}
		}
		
		public System.Data.Linq.Table<MATERIAISXFORNECEDOR> MATERIAISXFORNECEDORs
		{
			get
			{
				return this.GetTable<MATERIAISXFORNECEDOR>();
			}
		}
		
		public System.Data.Linq.Table<Fornecedores> Fornecedores
		{
			get
			{
				return this.GetTable<Fornecedores>();
			}
		}
		
		public System.Data.Linq.Table<STATUS_MOVIMENTACAO> STATUS_MOVIMENTACAOs
		{
			get
			{
				return this.GetTable<STATUS_MOVIMENTACAO>();
			}
		}
		
		public System.Data.Linq.Table<STATUS_REQUISICAO> STATUS_REQUISICAOs
		{
			get
			{
				return this.GetTable<STATUS_REQUISICAO>();
			}
		}
		
		public System.Data.Linq.Table<STATUS_DETALHE> STATUS_DETALHEs
		{
			get
			{
				return this.GetTable<STATUS_DETALHE>();
			}
		}
		
		public System.Data.Linq.Table<ESTOQUE> ESTOQUEs
		{
			get
			{
				return this.GetTable<ESTOQUE>();
			}
		}
		
		public System.Data.Linq.Table<Usuarios> Usuarios
		{
			get
			{
				return this.GetTable<Usuarios>();
			}
		}
		
		public System.Data.Linq.Table<DETALHE_REQUISICAO> DETALHE_REQUISICAOs
		{
			get
			{
				return this.GetTable<DETALHE_REQUISICAO>();
			}
		}
		
		public System.Data.Linq.Table<DETALHE_HISTORICO> DETALHE_HISTORICOs
		{
			get
			{
				return this.GetTable<DETALHE_HISTORICO>();
			}
		}
		
		public System.Data.Linq.Table<MOVIMENTACOES> MOVIMENTACOES
		{
			get
			{
				return this.GetTable<MOVIMENTACOES>();
			}
		}
		
		public System.Data.Linq.Table<REQUISICAO> REQUISICAOs
		{
			get
			{
				return this.GetTable<REQUISICAO>();
			}
		}
		
		public System.Data.Linq.Table<USUARIO_ES> USUARIO_ES
		{
			get
			{
				return this.GetTable<USUARIO_ES>();
			}
		}
		
		public System.Data.Linq.Table<PARCELAMENTO_NAVISGE> PARCELAMENTO_NAVISGEs
		{
			get
			{
				return this.GetTable<PARCELAMENTO_NAVISGE>();
			}
		}
		
		public System.Data.Linq.Table<BORDERO> BORDEROs
		{
			get
			{
				return this.GetTable<BORDERO>();
			}
		}
		
		public System.Data.Linq.Table<ITEM_BORDERO> ITEM_BORDEROs
		{
			get
			{
				return this.GetTable<ITEM_BORDERO>();
			}
		}
		
		public System.Data.Linq.Table<MATERIAIS> MATERIAIS
		{
			get
			{
				return this.GetTable<MATERIAIS>();
			}
		}
	}
}
#pragma warning restore 1591
