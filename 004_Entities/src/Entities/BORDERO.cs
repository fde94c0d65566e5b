/*
 * Maps each row of the dbo.BORDERO table to a BORDERO object for LINQ to SQL and reports edits
 * through PropertyChanging and PropertyChanged. Every setter follows one order: do nothing if the
 * value is unchanged, raise PropertyChanging, write the field, then raise PropertyChanged with the
 * property name. When LINQ to SQL reads rows it writes the fields named in each Storage setting
 * directly, so loading an object raises no events. The class declares no associations, so
 * fornecedor_id and projeto_id are plain integer columns.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BORDERO")]
	public class BORDERO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name goes out on every PropertyChanging call.
		/// Listeners learn that something is about to change but not what, and no new event
		/// arguments are built per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _nota;
		
		private System.DateTime _dt_inclusao;
		
		private System.DateTime _dt_vencimento;
		
		private System.Nullable<int> _fornecedor_id;
		
		private int _projeto_id;
		
		public BORDERO()
		{
		}
		
		/// <summary>
		/// The database fills this identity column on insert. AutoSync.OnInsert makes LINQ to SQL
		/// read the new value back into _id after the row is submitted, so it stays 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					// This is raised before the field changes so that a change tracker listening
					// to PropertyChanging can still copy the old value. Swapping these steps would
					// lose the original.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nota", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string nota
		{
			get
			{
				return this._nota;
			}
			set
			{
				if ((this._nota != value))
				{
					this.SendPropertyChanging();
					this._nota = value;
					this.SendPropertyChanged("nota");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dt_vencimento", DbType="DateTime NOT NULL")]
		public System.DateTime dt_vencimento
		{
			get
			{
				return this._dt_vencimento;
			}
			set
			{
				if ((this._dt_vencimento != value))
				{
					this.SendPropertyChanging();
					this._dt_vencimento = value;
					this.SendPropertyChanged("dt_vencimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fornecedor_id", DbType="Int")]
		public System.Nullable<int> fornecedor_id
		{
			get
			{
				return this._fornecedor_id;
			}
			set
			{
				// The lifted != treats null and null as equal, so setting null twice raises the
				// events only once.
				if ((this._fornecedor_id != value))
				{
					this.SendPropertyChanging();
					this._fornecedor_id = value;
					this.SendPropertyChanged("fornecedor_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_projeto_id")]
		public int projeto_id
		{
			get
			{
				return this._projeto_id;
			}
			set
			{
				if ((this._projeto_id != value))
				{
					this.SendPropertyChanging();
					this._projeto_id = value;
					this.SendPropertyChanged("projeto_id");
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
#pragma warning restore 1591
