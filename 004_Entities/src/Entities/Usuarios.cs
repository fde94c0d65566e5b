/*
 * Maps a row of the Usuarios table: a sequence number, a user name and two dates. The class raises
 * no change events, so the data context has to keep its own copy of each loaded object to find
 * edits. The setters only store a value that differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Entities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Usuarios")]
	public partial class Usuarios
	{
		
		private int _SEQUENCIA;
		
		private string _Usuario;
		
		/// <summary>
		/// DateTime is a value type, so an unset date holds DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _Dt_ini;
		
		private System.DateTime _Dt_fim;
		
		public Usuarios()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usuario", CanBeNull=false)]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
				if ((this._Usuario != value))
				{
					this._Usuario = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dt_ini")]
		public System.DateTime Dt_ini
		{
			get
			{
				return this._Dt_ini;
			}
			set
			{
				if ((this._Dt_ini != value))
				{
					this._Dt_ini = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dt_fim")]
		public System.DateTime Dt_fim
		{
			get
			{
				return this._Dt_fim;
			}
			set
			{
				if ((this._Dt_fim != value))
				{
					this._Dt_fim = value;
				}
			}
		}
	}
}
