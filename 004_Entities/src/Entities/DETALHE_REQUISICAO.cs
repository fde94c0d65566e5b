/*
 * Maps a row of dbo.DETALHE_REQUISICAO: one material line with its quantity, status, inclusion
 * time and group. The setters just store a differing value and raise no events, so any change
 * tracking relies on the data context comparing copies it keeps.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DETALHE_REQUISICAO")]
	public partial class DETALHE_REQUISICAO
	{
		
		private int _detalhe_id;
		
		private int _requisicao_id;
		
		private int _material_id;
		
		private decimal _quantidade;
		
		private int _status;
		
		/// <summary>
		/// A new object holds DateTime.MinValue here until it is set, which is below the range the
		/// DateTime column type accepts, so it must be assigned before the row is inserted.
		/// </summary>
		private System.DateTime _dt_inclusao;
		
		private int _grupo_id;
		
		public DETALHE_REQUISICAO()
		{
		}
		
		/// <summary>
		/// The database numbers this column; AutoSync.Always reads the value back after every
		/// insert and update and writes it into _detalhe_id directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_detalhe_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this._detalhe_id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_requisicao_id", DbType="Int NOT NULL")]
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
					this._requisicao_id = value;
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
					this._material_id = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) holds at most 13 digits before the point and 2 after, so the largest value
		/// is 9999999999999.99.
		/// </summary>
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
					this._quantidade = value;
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
					this._status = value;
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
					this._dt_inclusao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grupo_id")]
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
					this._grupo_id = value;
				}
			}
		}
	}
}
