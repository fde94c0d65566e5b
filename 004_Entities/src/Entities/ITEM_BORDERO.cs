/*
 * Maps rows of dbo.ITEM_BORDERO to ITEM_BORDERO objects for LINQ to SQL, with the same notify,
 * write, notify order in every setter. An item refers to its slip only through the integer
 * bordero_id. No navigation property exists, so changing bordero_id affects nothing else in
 * memory. Nothing in the class ties valor_total to quantidade or valor_unit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ITEM_BORDERO")]
	public class ITEM_BORDERO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _produto;
		
		private double _quantidade;
		
		private decimal _valor_unit;
		
		private decimal _valor_total;
		
		private int _bordero_id;
		
		public ITEM_BORDERO()
		{
		}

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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_produto", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string produto
		{
			get
			{
				return this._produto;
			}
			set
			{
				if ((this._produto != value))
				{
					this.SendPropertyChanging();
					this._produto = value;
					this.SendPropertyChanged("produto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quantidade", DbType="Float NOT NULL")]
		public double quantidade
		{
			get
			{
				return this._quantidade;
			}
			set
			{
				// The comparison is binary floating point. A NaN never equals itself, so assigning
				// NaN again still raises both events.
				if ((this._quantidade != value))
				{
					this.SendPropertyChanging();
					this._quantidade = value;
					this.SendPropertyChanged("quantidade");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two places after the point, while the decimal field itself can carry
		/// more.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor_unit", DbType="Decimal(18,2) NOT NULL")]
		public decimal valor_unit
		{
			get
			{
				return this._valor_unit;
			}
			set
			{
				if ((this._valor_unit != value))
				{
					this.SendPropertyChanging();
					this._valor_unit = value;
					this.SendPropertyChanged("valor_unit");
				}
			}
		}
		
		/// <summary>
		/// This value is stored on its own. Setting quantidade to 2.5 and valor_unit to 10.00
		/// leaves valor_total at whatever it held, not 25.00.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor_total", DbType="Decimal(18,2) NOT NULL")]
		public decimal valor_total
		{
			get
			{
				return this._valor_total;
			}
			set
			{
				if ((this._valor_total != value))
				{
					this.SendPropertyChanging();
					this._valor_total = value;
					this.SendPropertyChanged("valor_total");
				}
			}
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
				if ((this._bordero_id != value))
				{
					this.SendPropertyChanging();
					this._bordero_id = value;
					this.SendPropertyChanged("bordero_id");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Both helpers check for subscribers first. With none attached, a setter only writes the
		/// field.
		/// </summary>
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
