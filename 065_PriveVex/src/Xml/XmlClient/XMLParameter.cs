/*
 * Holds the name, DbType, source column and value of one command parameter. Each constructor fills
 * only the fields it takes and leaves the rest at their defaults, so a parameter built from a name
 * and value keeps DbType at its default, AnsiString, and a null source column.
 */
using System;
using System.Data;

namespace PriveVex.Xml.XmlClient
{
	public class XMLParameter 
	{

		#region fields

		private string sourceColumn;
		private string parameterName;
		private DbType dbType;
		/// <summary>
		/// Stored as given and never converted to match DbType.
		/// </summary>
		private Object parameterValue;

		#endregion
		
        #region Constructor

		public XMLParameter(): base()
		{
		}

		public XMLParameter(string parameterName, DbType dbType): base()
		{
			this.parameterName = parameterName;
			this.dbType = dbType;
		}

		public XMLParameter(string parameterName, Object value): base()
		{
			this.parameterName = parameterName;
			this.parameterValue = value;
		}

		public XMLParameter(string parameterName, DbType dbType, string sourceColumn): base()
		{
			this.parameterName = parameterName;
			this.dbType = dbType;
			this.sourceColumn = sourceColumn;
		}

        #endregion

        #region Properties

		public string ParameterName
		{
			get
			{
				return this.parameterName;
			}

			set
			{
				this.parameterName = value;
			}
		}

		public string SourceColumn
		{
			get
			{
				return this.sourceColumn;
			}

			set
			{
				this.sourceColumn = value;
			}
		}

		public DbType DbType
		{
			get
			{
				return this.dbType;
			}

			set
			{
				this.dbType = value;
			}
		}

		public Object Value
		{
			get
			{
				return this.parameterValue;
			}

			set
			{
				this.parameterValue = value;
			}
		}

		#endregion
	}
}
