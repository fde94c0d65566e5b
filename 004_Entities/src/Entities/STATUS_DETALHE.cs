/*
 * Maps one row of the dbo.STATUS_DETALHE table, a database-numbered id with a text description.
 * When a setter receives a new value, it calls its partial hook, raises PropertyChanging, stores
 * the field, raises PropertyChanged with the property name, then calls the second hook. LINQ to
 * SQL listens to PropertyChanging so it can note the object as modified before the value moves.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.STATUS_DETALHE")]
	public partial class STATUS_DETALHE : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// raise, so no allocation is made per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _status_id;

		private string _descricao;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void Onstatus_idChanging(int value);
		partial void Onstatus_idChanged();
		partial void OndescricaoChanging(string value);
		partial void OndescricaoChanged();
		#endregion

		public STATUS_DETALHE()
		{
			OnCreated();
		}

		/// <summary>
		/// The database fills this value on insert; because Storage names the field, LINQ to SQL
		/// writes the new id straight into _status_id without running this setter or its events.
		/// </summary>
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
					this.Onstatus_idChanging(value);
					this.SendPropertyChanging();
					this._status_id = value;
					this.SendPropertyChanged("status_id");
					this.Onstatus_idChanged();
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
					this.OndescricaoChanging(value);
					this.SendPropertyChanging();
					this._descricao = value;
					this.SendPropertyChanged("descricao");
					this.OndescricaoChanged();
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
