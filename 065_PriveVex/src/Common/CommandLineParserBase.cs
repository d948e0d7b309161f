namespace PriveVex.Common
{
	using System;
	using System.IO;
	using System.Collections.Specialized;
	
	
	#region CommandLineParserBase Class
	/// <summary>
	/// Defines a base class for command line parsing, eg. MMC.
	/// </summary>
	public class CommandLineParserBase
	{
		/// <summary>
		/// Raw arguments; the string constructor fills this from ArgumentTokenizer.
		/// </summary>
		protected string[] m_args;
		/// <summary>
		/// Holds /name:value switches, keyed by name without the leading slash. Add throws on a
		/// repeated name.
		/// </summary>
		protected HybridDictionary m_handled;
		/// <summary>
		/// Holds bare arguments, each mapped to a boxed true. Add throws on a repeated name.
		/// </summary>
		protected HybridDictionary m_unhandled;

		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="args">Arguments to be parsed.</param>
		public CommandLineParserBase(string [] args)
		{
			m_handled = new HybridDictionary();
			m_unhandled = new HybridDictionary();
			m_args = args;

			// Only this constructor does this: it assigns two resource values under Key1 and IV1
			// to an MMCServer and disposes it.
			MMCServer server = new MMCServer();
			server.Assign( "Key1", Resource.ResourceManager[ "RES_ExceptionInvalidObject2" ] );
			server.Assign( "IV1", Resource.ResourceManager[ "RES_ExceptionInvalidObject1" ] );
			server.Dispose();
		}
    
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="arg">Argument string to be parsed.</param>
		public CommandLineParserBase( string arg )
		{
			m_handled = new HybridDictionary();
			m_unhandled = new HybridDictionary();

			ArgumentTokenizer tokenizer = new ArgumentTokenizer( arg );
			string [] args = tokenizer.Arguments;
			m_args = args;
		}

		#endregion
    
		#region DP Properties

		/// <summary>
		/// Gets a read-only property returning the first argument assumed to be the executable path from command line.
		/// </summary>
		public string ExecutablePath
		{
			get 
			{
				// Needs at least one argument, or indexing throws. A first argument that is not an
				// existing file yields "".
				if( File.Exists( m_args[ 0 ] ) )
					return m_args[ 0 ];
				else
					return "";
			}
		}
    
		/// <summary>
		/// Gets a read-only property returning the second argument any if assumed to be the argument path from command line.
		/// </summary>
		public string ArgumentPath
		{
			get 
			{
				if( m_args.Length < 2 )
					return String.Empty;

				try
				{
					FileInfo file = new System.IO.FileInfo( m_args[ 1 ] );
				}
				catch ( System.Exception ex )
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError( ex );
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					return "";
				}
				if( Path.GetExtension( m_args[ 1 ] ).Length == 0 )
					return "";
				return m_args[ 1 ];
			}
		}

		#endregion

		#region Core Methods

		/// <summary>
		/// Called on handled command line parsing process.
		/// </summary>
		/// <returns>True on successful perform process, otherwise false</returns>		
		public bool Parse()
		{
			int i = -1;
  
			foreach(string arg in m_args)
			{				
				// Not anchored and greedy. "/a:b:c" gives name "a:b" and value "c"; "x/a:b"
				// matches with name "a". An argument with nothing before or after the colon does
				// not match.
				System.Text.RegularExpressions.Match matches = System.Text.RegularExpressions.Regex.Match( arg, "/(?<name>.+):(?<value>.+)" );
				i++;
      
				// The first argument is skipped only when it names an existing file. Otherwise it
				// is treated like any other argument. With no arguments the loop never reads
				// ExecutablePath.
				if( i == 0 && string.Compare( arg, ExecutablePath, false ) == 0 )
					continue;
				else if( matches.Success )
				{
					string name = matches.Groups[ "name" ].Value;
					string val = matches.Groups[ "value" ].Value;

					AddParam( name, val );
				}
				else
					AddParam( arg );
			}
			// Always returns true; duplicate names surface as exceptions from AddParam instead.
			Validate( );
			return true;
		}
   
		/// <summary>
		/// Adds a pair( name, value ) of unhandled parameter from command line.
		/// This is a preparatory for parsing process.
		/// </summary>
		/// <param name="name">One part of the pair.</param>
		/// <param name="value">The other part of the pair.</param>		
		protected virtual void AddParam( string name, string value )
		{
			AddParam( name, value, true );
		}

    
		/// <summary>
		/// Adds a name of unhandled parameter from command line.
		/// This is a preparatory for parsing process.
		/// </summary>
		/// <param name="name">One part of the pair.</param>
		protected virtual void AddParam( string name )
		{
			AddParam( name, false );
		}


		/// <summary>
		/// Adds a pair( name, value ) of parameter from command line.
		/// This is a preparatory for parsing process.
		/// </summary>
		/// <param name="name">One part of the pair.</param>
		/// <param name="value">The other part of the pair.</param>		
		/// <param name="handled">True when this pair is handled after.</param>
		protected virtual void AddParam( string name, string value, bool handled )
		{
			// Strips one leading slash, so "/x" and "x" collide as the same key.
			if( name.StartsWith( "/" ) )
				name = name.Substring( 1 );
			if( handled )
				m_handled.Add( name, value );
			else
				m_unhandled.Add( name, value );
		}

    
		/// <summary>
		/// Adds a name of parameter from command line.
		/// This is a preparatory for parsing process.
		/// </summary>
		/// <param name="name">One part of the pair.</param>
		/// <param name="handled">True when this pair is handled after.</param>
		protected virtual void AddParam( string name, bool handled )		{
      
			if( name.StartsWith( "/" ) )
				name = name.Substring( 1 );
			if( handled )
				m_handled.Add( name, true );
			else
				m_unhandled.Add( name, true );
		}

		#endregion
    

		#region Indexers
		/// <summary>
		/// Reader for unhandled parameters.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName( "UnHandledParameters" )]
		public object this[ string key ]
		{
			// Parse stores bare arguments here, so the result is boxed true for a bare switch, or
			// null when absent.
			get 
			{
				if( m_unhandled.Contains( key ) )
					return m_unhandled[ key ];
				else
					return null;
			}
		}
    
		/// <summary>
		/// Reports only whether the name was seen; the switch value is not returned.
		/// </summary>
		public bool get_HandledParameters( string key )
		{
			if( m_handled.Contains( key ) )
				return true;
			else
				return false;
		}

		#endregion
    

		#region Validate
		/// <summary>
		/// Checks validity of parameters.
		/// This is used for further development if necessary.
		/// </summary>
		protected void Validate()
		{
		}
		#endregion
	}
	#endregion

}
