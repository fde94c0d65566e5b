/*
 * Maps a row of dbo.ESTOQUE together with the movements whose estoque_id matches its own, and
 * keeps both sides of that link in step. The constructor builds the MOVIMENTACOES collection with
 * two callbacks: adding a movement runs attach_MOVIMENTACOES, which points the movement's ESTOQUE
 * back at this object, and removing one runs detach_MOVIMENTACOES, which clears it. The scalar
 * setters raise PropertyChanging before and PropertyChanged after storing a new value, so LINQ to
 * SQL can track the edit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ESTOQUE")]
	public partial class ESTOQUE : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _estoque_id;

		private string _descricao;

		private EntitySet<MOVIMENTACOES> _MOVIMENTACOES;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onestoque_idChanging(int value);
		partial void Onestoque_idChanged();
		partial void OndescricaoChanging(string value);
		partial void OndescricaoChanged();
		#endregion

		public ESTOQUE()
		{
			// The callbacks are wired here, before OnCreated runs, so any movement added from then
			// on gets its back reference set.
			this._MOVIMENTACOES = new EntitySet<MOVIMENTACOES>(new Action<MOVIMENTACOES>(this.attach_MOVIMENTACOES), new Action<MOVIMENTACOES>(this.detach_MOVIMENTACOES));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_estoque_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int estoque_id
		{
			get
			{
				return this._estoque_id;
			}
			set
			{
				if ((this._estoque_id != value))
				{
					this.Onestoque_idChanging(value);
					this.SendPropertyChanging();
					this._estoque_id = value;
					this.SendPropertyChanged("estoque_id");
					this.Onestoque_idChanged();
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
					this.OndescricaoChanging(value);
					this.SendPropertyChanging();
					this._descricao = value;
					this.SendPropertyChanged("descricao");
					this.OndescricaoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ESTOQUE_MOVIMENTACOES", Storage="_MOVIMENTACOES", ThisKey="estoque_id", OtherKey="estoque_id")]
		public EntitySet<MOVIMENTACOES> MOVIMENTACOES
		{
			get
			{
				return this._MOVIMENTACOES;
			}
			set
			{
				// Assign reuses the existing set instead of swapping it out, so the attach and
				// detach callbacks still run for the items going in and out.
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
			// This is raised on the stock object as well, because adding a movement counts as a
			// change to this side of the link.
			this.SendPropertyChanging();
			entity.ESTOQUE = this;
		}

		private void detach_MOVIMENTACOES(MOVIMENTACOES entity)
		{
			this.SendPropertyChanging();
			entity.ESTOQUE = null;
		}
	}
}
