/*
 * Maps rows of dbo.MATERIAIS to MATERIAIS objects for LINQ to SQL and keeps the two links to other
 * tables in step with their keys. Movements sit in an EntitySet whose add and remove callbacks
 * point each movement back at this object. The group sits in an EntityRef whose setter also writes
 * the grupo_id key. Once the group reference holds a value, grupo_id can change only through
 * GRUPOMATERIAL, because writing the key directly throws.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MATERIAIS")]
	public class MATERIAIS : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _material_id;
		
		private int _grupo_id;
		
		private string _codigo;
		
		private string _descricao;
		
		private string _especificacao;
		
		private string _unidade;
		
		private System.DateTime _dt_inclusao;
		
		private decimal _minimo;
		
		private decimal _maximo;
		
		private bool _ativo;
		
		private byte[] _imagem;
		
		private EntitySet<MOVIMENTACOES> _MOVIMENTACOES;
		
		private EntityRef<GRUPOMATERIAL> _GRUPOMATERIAL;
		
		public MATERIAIS()
		{
			// The attach and detach callbacks run whenever a movement enters or leaves the set, so
			// each movement's own reference follows the collection.
			this._MOVIMENTACOES = new EntitySet<MOVIMENTACOES>(new Action<MOVIMENTACOES>(this.attach_MOVIMENTACOES), new Action<MOVIMENTACOES>(this.detach_MOVIMENTACOES));
			// The default leaves the reference with nothing loaded or assigned, which both the
			// grupo_id and the GRUPOMATERIAL setters test.
			this._GRUPOMATERIAL = default(EntityRef<GRUPOMATERIAL>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_material_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._material_id = value;
					this.SendPropertyChanged("material_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grupo_id", DbType="Int NOT NULL")]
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
					// With a group already loaded or assigned, a new key would disagree with that
					// reference. The setter throws ForeignKeyReferenceAlreadyHasValueException
					// instead of letting the two drift apart.
					if (this._GRUPOMATERIAL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._grupo_id = value;
					this.SendPropertyChanged("grupo_id");
				}
			}
		}
		
		/// <summary>
		/// Char(4) is fixed length, so SQL Server pads a shorter code with spaces. For example,
		/// "AB" reads back as "AB  ", which the setter then treats as different from "AB".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codigo", DbType="Char(4) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_especificacao", DbType="VarChar(1024)")]
		public string especificacao
		{
			get
			{
				return this._especificacao;
			}
			set
			{
				if ((this._especificacao != value))
				{
					this.SendPropertyChanging();
					this._especificacao = value;
					this.SendPropertyChanged("especificacao");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_unidade", DbType="VarChar(10)")]
		public string unidade
		{
			get
			{
				return this._unidade;
			}
			set
			{
				if ((this._unidade != value))
				{
					this.SendPropertyChanging();
					this._unidade = value;
					this.SendPropertyChanged("unidade");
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

		/// <summary>
		/// Nothing here compares minimo with maximo, so either can be set above the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minimo", DbType="Decimal(15,2) NOT NULL")]
		public decimal minimo
		{
			get
			{
				return this._minimo;
			}
			set
			{
				if ((this._minimo != value))
				{
					this.SendPropertyChanging();
					this._minimo = value;
					this.SendPropertyChanged("minimo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maximo", DbType="Decimal(15,2) NOT NULL")]
		public decimal maximo
		{
			get
			{
				return this._maximo;
			}
			set
			{
				if ((this._maximo != value))
				{
					this.SendPropertyChanging();
					this._maximo = value;
					this.SendPropertyChanged("maximo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ativo", DbType="Bit NOT NULL")]
		public bool ativo
		{
			get
			{
				return this._ativo;
			}
			set
			{
				if ((this._ativo != value))
				{
					this.SendPropertyChanging();
					this._ativo = value;
					this.SendPropertyChanged("ativo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imagem")]
		public byte[] imagem
		{
			get
			{
				return this._imagem;
			}
			set
			{
				// Arrays compare by reference. A new array with the same bytes counts as a change,
				// while editing the current array in place raises no events.
				if ((this._imagem != value))
				{
					this.SendPropertyChanging();
					this._imagem = value;
					this.SendPropertyChanged("imagem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MATERIAIS_MOVIMENTACOES", Storage="_MOVIMENTACOES", ThisKey="material_id", OtherKey="material_id")]
		public EntitySet<MOVIMENTACOES> MOVIMENTACOES
		{
			get
			{
				return this._MOVIMENTACOES;
			}
			set
			{
				// Assign fills the existing set with the given items instead of replacing it, so
				// the set built in the constructor, with its callbacks, stays in use.
				this._MOVIMENTACOES.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GRUPOMATERIAL_MATERIAIS", Storage="_GRUPOMATERIAL", ThisKey="grupo_id", OtherKey="grupo_id", IsForeignKey=true)]
		public GRUPOMATERIAL GRUPOMATERIAL
		{
			get
			{
				return this._GRUPOMATERIAL.Entity;
			}
			set
			{
				GRUPOMATERIAL previousValue = this._GRUPOMATERIAL.Entity;
				// The block also runs when nothing has been loaded or assigned yet, so a first
				// assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._GRUPOMATERIAL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the removal leads back into
						// this setter with null, previousValue is already null and the check above
						// ends the call.
						this._GRUPOMATERIAL.Entity = null;
						previousValue.MATERIAIS.Remove(this);
					}
					this._GRUPOMATERIAL.Entity = value;
					if ((value != null))
					{
						value.MATERIAIS.Add(this);
						// The key is written to the field, not through grupo_id, whose guard would
						// now throw. For example, assigning a group whose grupo_id is 7 sets the
						// key to 7 and raises only the GRUPOMATERIAL event, none for grupo_id.
						this._grupo_id = value.grupo_id;
					}
					else
					{
						// A null group resets the key to 0.
						this._grupo_id = default(int);
					}
					this.SendPropertyChanged("GRUPOMATERIAL");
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
		/// Runs when a movement is added to MOVIMENTACOES and points that movement's MATERIAIS
		/// reference at this object, so both sides agree.
		/// </summary>
		private void attach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.MATERIAIS = this;
		}
		
		/// <summary>
		/// Runs on removal and sets the movement's reference to null.
		/// </summary>
		private void detach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.MATERIAIS = null;
		}
	}
}
#pragma warning restore 1591
