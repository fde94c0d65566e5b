/*
 * Maps four database tables to objects for LINQ to SQL: stock movements, requisitions, user
 * permission lists and installment links. Each column property keeps its value in a private field.
 * Only when the new value differs does it raise PropertyChanging before the write and
 * PropertyChanged after it. A foreign-key column cannot be changed while its related object is
 * loaded or assigned; the relation property must be used instead. Relation setters keep both sides
 * matched: a movement leaves its old parent's collection, joins the new one and copies the new
 * parent's key. A requisition's movement collection routes each add and remove back through the
 * movement's REQUISICAO setter.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Entities
{
	/// <summary>
	/// One row of dbo.MOVIMENTACOES: a stock movement with references to its stock, status,
	/// requisition and material.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MOVIMENTACOES")]
	public class MOVIMENTACOES : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name, reused for every PropertyChanging
		/// raise in this class, so no per-change allocation is made and no particular property is
		/// named.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _movimentacao_id;
		
		private int _material_id;
		
		private System.Nullable<int> _requisicao_id;
		
		private char _tipo_mov;
		
		private System.DateTime _dt_solicitacao;
		
		private System.DateTime _dt_movimentacao;
		
		private decimal _tempo;
		
		private int _usuario_id;
		
		private int _status;
		
		private System.Nullable<int> _estoque_id;
		
		private decimal _quantidade;
		
		private string _observacao;
		
		private EntityRef<ESTOQUE> _ESTOQUE;
		
		private EntityRef<STATUS_MOVIMENTACAO> _STATUS_MOVIMENTACAO;

		private EntityRef<REQUISICAO> _REQUISICAO;

		private EntityRef<MATERIAIS> _MATERIAIS;
		
		public MOVIMENTACOES()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false
			// until it is loaded or a relation setter assigns it.
			this._ESTOQUE = default(EntityRef<ESTOQUE>);
			this._STATUS_MOVIMENTACAO = default(EntityRef<STATUS_MOVIMENTACAO>);
			this._REQUISICAO = default(EntityRef<REQUISICAO>);
			this._MATERIAIS = default(EntityRef<MATERIAIS>);
		}
		
		/// <summary>
		/// The database fills this identity key; AutoSync.OnInsert reads it back after insert, so a
		/// new movement holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_movimentacao_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int movimentacao_id
		{
			get
			{
				return this._movimentacao_id;
			}
			set
			{
				// The equality check keeps an identical assignment from raising events, so change
				// tracking does not see a modification that never happened.
				if ((this._movimentacao_id != value))
				{
					this.SendPropertyChanging();
					this._movimentacao_id = value;
					this.SendPropertyChanged("movimentacao_id");
				}
			}
		}
		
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
					// Once the MATERIAIS reference is loaded or assigned, editing the raw key
					// would make key and reference disagree, so the setter throws; change the
					// material through the MATERIAIS property instead.
					if (this._MATERIAIS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._material_id = value;
					this.SendPropertyChanged("material_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_requisicao_id", DbType="Int")]
		public System.Nullable<int> requisicao_id
		{
			get
			{
				return this._requisicao_id;
			}
			set
			{
				// Nullable comparison is lifted: null to 5 counts as a change, while null to null
				// does not and raises nothing.
				if ((this._requisicao_id != value))
				{
					if (this._REQUISICAO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._requisicao_id = value;
					this.SendPropertyChanged("requisicao_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tipo_mov", DbType="Char(1) NOT NULL")]
		public char tipo_mov
		{
			get
			{
				return this._tipo_mov;
			}
			set
			{
				if ((this._tipo_mov != value))
				{
					this.SendPropertyChanging();
					this._tipo_mov = value;
					this.SendPropertyChanged("tipo_mov");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dt_solicitacao", DbType="DateTime NOT NULL")]
		public System.DateTime dt_solicitacao
		{
			get
			{
				return this._dt_solicitacao;
			}
			set
			{
				if ((this._dt_solicitacao != value))
				{
					this.SendPropertyChanging();
					this._dt_solicitacao = value;
					this.SendPropertyChanged("dt_solicitacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dt_movimentacao", DbType="DateTime NOT NULL")]
		public System.DateTime dt_movimentacao
		{
			get
			{
				return this._dt_movimentacao;
			}
			set
			{
				if ((this._dt_movimentacao != value))
				{
					this.SendPropertyChanging();
					this._dt_movimentacao = value;
					this.SendPropertyChanged("dt_movimentacao");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) allows up to 15 digits with two after the point, for example 1234.56.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tempo", DbType="Decimal(15,2) NOT NULL")]
		public decimal tempo
		{
			get
			{
				return this._tempo;
			}
			set
			{
				if ((this._tempo != value))
				{
					this.SendPropertyChanging();
					this._tempo = value;
					this.SendPropertyChanged("tempo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usuario_id", DbType="Int NOT NULL")]
		public int usuario_id
		{
			get
			{
				return this._usuario_id;
			}
			set
			{
				if ((this._usuario_id != value))
				{
					this.SendPropertyChanging();
					this._usuario_id = value;
					this.SendPropertyChanged("usuario_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="Int NOT NULL")]
		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					// status is the key of the related STATUS_MOVIMENTACAO, so it is locked the
					// same way once that reference is loaded or assigned.
					if (this._STATUS_MOVIMENTACAO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_estoque_id", DbType="Int")]
		public System.Nullable<int> estoque_id
		{
			get
			{
				return this._estoque_id;
			}
			set
			{
				if ((this._estoque_id != value))
				{
					if (this._ESTOQUE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._estoque_id = value;
					this.SendPropertyChanged("estoque_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quantidade", DbType="Decimal(15,2) NOT NULL")]
		public decimal quantidade
		{
			get
			{
				return this._quantidade;
			}
			set
			{
				if ((this._quantidade != value))
				{
					this.SendPropertyChanging();
					this._quantidade = value;
					this.SendPropertyChanged("quantidade");
				}
			}
		}
		
		/// <summary>
		/// The mapping marks this column non-nullable but gives no DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_observacao", CanBeNull=false)]
		public string observacao
		{
			get
			{
				return this._observacao;
			}
			set
			{
				if ((this._observacao != value))
				{
					this.SendPropertyChanging();
					this._observacao = value;
					this.SendPropertyChanged("observacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ESTOQUE_MOVIMENTACOES", Storage="_ESTOQUE", ThisKey="estoque_id", OtherKey="estoque_id", IsForeignKey=true)]
		public ESTOQUE ESTOQUE
		{
			get
			{
				return this._ESTOQUE.Entity;
			}
			set
			{
				ESTOQUE previousValue = this._ESTOQUE.Entity;
				// The second test lets the first assignment pass even when it equals the current
				// (empty) entity, so assigning null to a never-loaded reference still marks it
				// assigned and clears the key.
				if (((previousValue != value) 
							|| (this._ESTOQUE.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing from the old stock's
						// collection, so a callback from that collection that sets this property
						// to null finds nothing left to change and does not recurse.
						this._ESTOQUE.Entity = null;
						previousValue.MOVIMENTACOES.Remove(this);
					}
					// The new entity is stored before the Add below, so a callback that assigns
					// this property back finds it already equal and assigned and returns at once.
					this._ESTOQUE.Entity = value;
					if ((value != null))
					{
						value.MOVIMENTACOES.Add(this);
						// Writes the field directly because the estoque_id setter would throw now
						// that the reference is assigned.
						this._estoque_id = value.estoque_id;
					}
					else
					{
						// Detaching from a stock sets the key to null.
						this._estoque_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("ESTOQUE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="STATUS_MOVIMENTACAO_MOVIMENTACOES", Storage="_STATUS_MOVIMENTACAO", ThisKey="status", OtherKey="status_id", IsForeignKey=true)]
		public STATUS_MOVIMENTACAO STATUS_MOVIMENTACAO
		{
			get
			{
				return this._STATUS_MOVIMENTACAO.Entity;
			}
			set
			{
				STATUS_MOVIMENTACAO previousValue = this._STATUS_MOVIMENTACAO.Entity;
				if (((previousValue != value) 
							|| (this._STATUS_MOVIMENTACAO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._STATUS_MOVIMENTACAO.Entity = null;
						previousValue.MOVIMENTACOES.Remove(this);
					}
					this._STATUS_MOVIMENTACAO.Entity = value;
					if ((value != null))
					{
						value.MOVIMENTACOES.Add(this);
						// Copies the status key from the status object, for example status_id 3
						// gives status 3.
						this._status = value.status_id;
					}
					else
					{
						// status is not nullable, so a null STATUS_MOVIMENTACAO leaves status at
						// 0.
						this._status = default(int);
					}
					this.SendPropertyChanged("STATUS_MOVIMENTACAO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REQUISICAO_MOVIMENTACOES", Storage="_REQUISICAO", ThisKey="requisicao_id", OtherKey="requisicao_id", IsForeignKey=true)]
		public REQUISICAO REQUISICAO
		{
			get
			{
				return this._REQUISICAO.Entity;
			}
			set
			{
				// Same order as the ESTOQUE setter. Clearing the reference before Remove lets
				// REQUISICAO.detach_MOVIMENTACOES, which sets this property to null, end without
				// recursing, and storing the value before Add lets attach_MOVIMENTACOES end the
				// same way.
				REQUISICAO previousValue = this._REQUISICAO.Entity;
				if (((previousValue != value) 
							|| (this._REQUISICAO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REQUISICAO.Entity = null;
						previousValue.MOVIMENTACOES.Remove(this);
					}
					this._REQUISICAO.Entity = value;
					if ((value != null))
					{
						value.MOVIMENTACOES.Add(this);
						// Copies the requisition's key, for example 7. A requisition that is not
						// yet inserted still holds 0 here.
						this._requisicao_id = value.requisicao_id;
					}
					else
					{
						this._requisicao_id = default(Nullable<int>);
					}
					this.SendPropertyChanged("REQUISICAO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MATERIAIS_MOVIMENTACOES", Storage="_MATERIAIS", ThisKey="material_id", OtherKey="material_id", IsForeignKey=true)]
		public MATERIAIS MATERIAIS
		{
			get
			{
				return this._MATERIAIS.Entity;
			}
			set
			{
				MATERIAIS previousValue = this._MATERIAIS.Entity;
				if (((previousValue != value) 
							|| (this._MATERIAIS.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._MATERIAIS.Entity = null;
						previousValue.MOVIMENTACOES.Remove(this);
					}
					this._MATERIAIS.Entity = value;
					if ((value != null))
					{
						value.MOVIMENTACOES.Add(this);
						this._material_id = value.material_id;
					}
					else
					{
						// material_id is not nullable, so removing the material resets it to 0.
						this._material_id = default(int);
					}
					this.SendPropertyChanged("MATERIAIS");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes so that listeners can record the old state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event args on each call because the property name differs.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// One row of dbo.REQUISICAO: a requisition with its status and the collection of movements
	/// that point to it through requisicao_id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REQUISICAO")]
	public class REQUISICAO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _requisicao_id;
		
		private int _usuario_id;
		
		private System.DateTime _dt_inclusao;
		
		private string _observacao;
		
		private int _status;
		
		private System.Nullable<bool> _finalizado;
		
		private EntitySet<MOVIMENTACOES> _MOVIMENTACOES;
		
		private EntityRef<STATUS_REQUISICAO> _STATUS_REQUISICAO;
		
		public REQUISICAO()
		{
			// The set is given attach and detach callbacks, so adding a movement to or removing it
			// from MOVIMENTACOES also updates that movement's REQUISICAO reference and key.
			this._MOVIMENTACOES = new EntitySet<MOVIMENTACOES>(new Action<MOVIMENTACOES>(this.attach_MOVIMENTACOES), new Action<MOVIMENTACOES>(this.detach_MOVIMENTACOES));
			this._STATUS_REQUISICAO = default(EntityRef<STATUS_REQUISICAO>);
		}
		
		/// <summary>
		/// Identity key filled by the database and read back on insert; movements linked before
		/// submit take the key through the relation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_requisicao_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int requisicao_id
		{
			get
			{
				return this._requisicao_id;
			}
			set
			{
				if ((this._requisicao_id != value))
				{
					this.SendPropertyChanging();
					this._requisicao_id = value;
					this.SendPropertyChanged("requisicao_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usuario_id", DbType="Int NOT NULL")]
		public int usuario_id
		{
			get
			{
				return this._usuario_id;
			}
			set
			{
				if ((this._usuario_id != value))
				{
					this.SendPropertyChanging();
					this._usuario_id = value;
					this.SendPropertyChanged("usuario_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dt_inclusao", DbType="DateTime NOT NULL")]
		public System.DateTime dt_inclusao
		{
			get
			{
				return this._dt_inclusao;
			}
			set
			{
				if ((this._dt_inclusao != value))
				{
					this.SendPropertyChanging();
					this._dt_inclusao = value;
					this.SendPropertyChanged("dt_inclusao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_observacao", DbType="VarChar(256)")]
		public string observacao
		{
			get
			{
				return this._observacao;
			}
			set
			{
				if ((this._observacao != value))
				{
					this.SendPropertyChanging();
					this._observacao = value;
					this.SendPropertyChanged("observacao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="Int NOT NULL")]
		public int status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((this._status != value))
				{
					// Locked while STATUS_REQUISICAO is loaded or assigned, for the same reason as
					// the movement foreign keys.
					if (this._STATUS_REQUISICAO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._status = value;
					this.SendPropertyChanged("status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_finalizado", DbType="Bit")]
		public System.Nullable<bool> finalizado
		{
			get
			{
				return this._finalizado;
			}
			set
			{
				if ((this._finalizado != value))
				{
					this.SendPropertyChanging();
					this._finalizado = value;
					this.SendPropertyChanged("finalizado");
				}
			}
		}
		
		/// <summary>
		/// The reverse side of the movement relation; it carries no IsForeignKey because the key is
		/// held by MOVIMENTACOES.requisicao_id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REQUISICAO_MOVIMENTACOES", Storage="_MOVIMENTACOES", ThisKey="requisicao_id", OtherKey="requisicao_id")]
		public EntitySet<MOVIMENTACOES> MOVIMENTACOES
		{
			get
			{
				return this._MOVIMENTACOES;
			}
			set
			{
				// Assign copies the given items into the existing set instead of replacing the set
				// object, so the callbacks from the constructor stay attached.
				this._MOVIMENTACOES.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="STATUS_REQUISICAO_REQUISICAO", Storage="_STATUS_REQUISICAO", ThisKey="status", OtherKey="status_id", IsForeignKey=true)]
		public STATUS_REQUISICAO STATUS_REQUISICAO
		{
			get
			{
				return this._STATUS_REQUISICAO.Entity;
			}
			set
			{
				STATUS_REQUISICAO previousValue = this._STATUS_REQUISICAO.Entity;
				// Same sync pattern as the movement relations: leave the old status's REQUISICAOs,
				// join the new one and copy its status_id into status.
				if (((previousValue != value) 
							|| (this._STATUS_REQUISICAO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._STATUS_REQUISICAO.Entity = null;
						previousValue.REQUISICAOs.Remove(this);
					}
					this._STATUS_REQUISICAO.Entity = value;
					if ((value != null))
					{
						value.REQUISICAOs.Add(this);
						this._status = value.status_id;
					}
					else
					{
						// A null status leaves status at 0.
						this._status = default(int);
					}
					this.SendPropertyChanged("STATUS_REQUISICAO");
				}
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
		
		/// <summary>
		/// Raises PropertyChanging on the requisition, then sets the movement's REQUISICAO. That
		/// setter removes the movement from any previous requisition and copies the key, so adding
		/// a movement to requisition 7's set leaves its requisicao_id at 7.
		/// </summary>
		private void attach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.REQUISICAO = this;
		}
		
		/// <summary>
		/// Setting the movement's REQUISICAO to null also sets its requisicao_id to null, so a
		/// removed movement no longer points at this requisition.
		/// </summary>
		private void detach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.REQUISICAO = null;
		}
	}

	/// <summary>
	/// Maps dbo.USUARIO only for its key and permission list; the key is not database-generated, so
	/// the caller must supply usuario_id before insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.USUARIO")]
	public class USUARIO_ES : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _usuario_id;
		
		private string _permlist;
		
		public USUARIO_ES()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_usuario_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int usuario_id
		{
			get
			{
				return this._usuario_id;
			}
			set
			{
				if ((this._usuario_id != value))
				{
					this.SendPropertyChanging();
					this._usuario_id = value;
					this.SendPropertyChanged("usuario_id");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency comparison
		/// on update, so a change to it made elsewhere does not cause a conflict here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_permlist", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string permlist
		{
			get
			{
				return this._permlist;
			}
			set
			{
				if ((this._permlist != value))
				{
					this.SendPropertyChanging();
					this._permlist = value;
					this.SendPropertyChanged("permlist");
				}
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
	}

	/// <summary>
	/// An installment link between two ids. The class raises no change events, so LINQ to SQL finds
	/// its changes by comparing against a copy kept when it was loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PARCELAMENTO_NAVISGE")]
	public class PARCELAMENTO_NAVISGE
	{
		
		private int _bordero_id;
		
		private int _parcela_id;
		
		public PARCELAMENTO_NAVISGE()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bordero_id", DbType="Int NOT NULL")]
		public int bordero_id
		{
			get
			{
				return this._bordero_id;
			}
			set
			{
				// Only stores the value; no listeners are notified.
				if ((this._bordero_id != value))
				{
					this._bordero_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parcela_id", DbType="Int NOT NULL")]
		public int parcela_id
		{
			get
			{
				return this._parcela_id;
			}
			set
			{
				if ((this._parcela_id != value))
				{
					this._parcela_id = value;
				}
			}
		}
	}
}
