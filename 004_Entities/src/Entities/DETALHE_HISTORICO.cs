/*
 * Maps a row of dbo.DETALHE_HISTORICO, which records a quantity and an inclusion time against a
 * detalhe_id under its own database-numbered historico_id. Each setter compares the new value with
 * the current field. Only on a real change does it run the partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property's name and run the
 * Changed hook. Raising PropertyChanging first lets LINQ to SQL save the original values before
 * the object is modified.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DETALHE_HISTORICO")]
	public partial class DETALHE_HISTORICO : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _historico_id;

		private int _detalhe_id;

		private decimal _quantidade;

		private System.DateTime _dt_inclusao;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		/// <summary>
		/// The language drops partial methods that have no body elsewhere, along with their calls,
		/// so these hooks cost nothing unless another part of the class defines them.
		/// </summary>
		partial void OnCreated();
		partial void Onhistorico_idChanging(int value);
		partial void Onhistorico_idChanged();
		partial void Ondetalhe_idChanging(int value);
		partial void Ondetalhe_idChanged();
		partial void OnquantidadeChanging(decimal value);
		partial void OnquantidadeChanged();
		partial void Ondt_inclusaoChanging(System.DateTime value);
		partial void Ondt_inclusaoChanged();
		#endregion

		public DETALHE_HISTORICO()
		{
			OnCreated();
		}

		/// <summary>
		/// AutoSync.OnInsert fetches the new identity after an insert only; it is written to the
		/// field named by Storage, bypassing this setter and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_historico_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int historico_id
		{
			get
			{
				return this._historico_id;
			}
			set
			{
				if ((this._historico_id != value))
				{
					this.Onhistorico_idChanging(value);
					this.SendPropertyChanging();
					this._historico_id = value;
					this.SendPropertyChanged("historico_id");
					this.Onhistorico_idChanged();
				}
			}
		}

		/// <summary>
		/// No association is declared on this column, so the mapping loads no related object
		/// through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_detalhe_id", DbType="Int NOT NULL")]
		public int detalhe_id
		{
			get
			{
				return this._detalhe_id;
			}
			set
			{
				if ((this._detalhe_id != value))
				{
					this.Ondetalhe_idChanging(value);
					this.SendPropertyChanging();
					this._detalhe_id = value;
					this.SendPropertyChanged("detalhe_id");
					this.Ondetalhe_idChanged();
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
				// Equal values leave everything untouched, so setting the same quantity twice
				// raises no events and does not mark the row as modified.
				if ((this._quantidade != value))
				{
					this.OnquantidadeChanging(value);
					this.SendPropertyChanging();
					this._quantidade = value;
					this.SendPropertyChanged("quantidade");
					this.OnquantidadeChanged();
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
					this.Ondt_inclusaoChanging(value);
					this.SendPropertyChanging();
					this._dt_inclusao = value;
					this.SendPropertyChanged("dt_inclusao");
					this.Ondt_inclusaoChanged();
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
}
