namespace PriveVex.Common.Cryptography
{
	using System;
	using System.IO;
	using System.Security.Cryptography;
	using System.Text;


	#region CryptoHelper Class
	/// <summary>
	/// Defines a wrapper class for cryptographic techniques.
	/// </summary>
	public class CryptoHelper
	{
		private SymmetricAlgorithm m_CSP;
		private CryptoServiceProvider m_CryptoServiceProvider;
		private string m_key;
		private string m_IV;
		private HashAlgorithm m_Hash;
		private AsymmetricAlgorithm m_ACSP;


		#region Constructor
		public CryptoHelper( CryptoServiceProvider csProvider )
		{
			m_CSP = null;
			m_CryptoServiceProvider = CryptoServiceProvider.None;
			m_key = "";
			m_IV = "";
			m_Hash = null;
			m_ACSP = null;
			m_CryptoServiceProvider = csProvider;
			// Only the matching family is created; the others stay null, so calling, say,
			// EncryptString on a hash instance throws NullReferenceException.
			switch( csProvider ){
				case CryptoServiceProvider.TripleDESCryptoServiceProvider:
				case CryptoServiceProvider.DESCryptoServiceProvider:
				case CryptoServiceProvider.RijndaelManaged:
				case CryptoServiceProvider.RC2CryptoServiceProvider:
					pSetSymm( );
					break;

				case CryptoServiceProvider.SHA1CryptoServiceProvider:
				case CryptoServiceProvider.MD5CryptoServiceProvider:
					pSetHash( );
					break;

				case CryptoServiceProvider.RSACryptoServiceProvider:
					pSetASymm( );
					break;
			}
		}
		#endregion


		#region Private methods

		private void pSetSymm( )
		{
			if( !(m_CSP == null) ){
				return;
			}
			if( m_CryptoServiceProvider == CryptoServiceProvider.DESCryptoServiceProvider ){
				m_CSP = new DESCryptoServiceProvider( );
			}
			else if( m_CryptoServiceProvider == CryptoServiceProvider.TripleDESCryptoServiceProvider ){
				m_CSP = new TripleDESCryptoServiceProvider( );
			}
			else if( m_CryptoServiceProvider == CryptoServiceProvider.RijndaelManaged ){
				m_CSP = new RijndaelManaged( );
			}
			else if( m_CryptoServiceProvider == CryptoServiceProvider.RC2CryptoServiceProvider ){
				m_CSP = new RC2CryptoServiceProvider( );
			}
		}

		private void pSetASymm( )
		{
			if( !(m_ACSP == null) ){
				return;
			}
			if( m_CryptoServiceProvider == CryptoServiceProvider.RSACryptoServiceProvider ){
				m_ACSP = new RSACryptoServiceProvider( );
			}
		}




		private void pSetHash( )
		{
			if( !(m_Hash == null) ){
				return;
			}
			if( m_CryptoServiceProvider == CryptoServiceProvider.SHA1CryptoServiceProvider ){
				m_Hash = new SHA1CryptoServiceProvider( );
			}
			else if( m_CryptoServiceProvider == CryptoServiceProvider.MD5CryptoServiceProvider ){
				m_Hash = new MD5CryptoServiceProvider( );
			}
		}

		#endregion


		#region Core methods for CSP


		public string GenerateKey( )
		{
			// Replaces the provider key; later EncryptString and DecryptString use it.
			m_CSP.GenerateKey( );
			m_key = Convert.ToBase64String( m_CSP.Key );
			return m_key;
		}

		public string GenerateIV( )
		{
			m_CSP.GenerateIV( );
			m_IV = Convert.ToBase64String( m_CSP.IV );
			return m_IV;
		}


		#region Properties

		/// <symmary>
		/// read only
		/// </symmary>
		public string GetKey
		{
			
			get{ 
				if( !(m_CSP == null) ){
					return Convert.ToBase64String( m_CSP.Key );
				}
				else{
					// Null when this instance is not symmetric.
					return default(string);
				}
			}
		}

		/// <symmary>
		/// read only
		/// </symmary>
		public string GetIV
		{
			
			get{ 
				if( !(m_CSP == null) ){
					return Convert.ToBase64String( m_CSP.IV );
				}
				else{
					return default(string);
				}
			}
		}

		/// <symmary>
		/// array style property
		/// </symmary>
		[System.Runtime.CompilerServices.IndexerName( "GetRSAParameters" )]
		public RSAParameters this[ bool includePrivateParameters]
		{
			get{ 
				if( !(m_ACSP == null) ){
					return ( (RSACryptoServiceProvider) m_ACSP ).ExportParameters( includePrivateParameters );
				}
				else{
					// An all-null RSAParameters when this instance is not RSA.
					return default(RSAParameters);
				}
			}
		}
		#endregion

		public string EncryptString( string value )
		{		
			// declare variables				
			byte[] originalValue;
			CryptoStream cryptStream;			

			// create encrypter
			ICryptoTransform encrypter = m_CSP.CreateEncryptor( 
				m_CSP.Key, m_CSP.IV );						

			// convert string to be encrypted into Byte Array
			originalValue = Encoding.UTF8.GetBytes( value );			

			// create crytpstreams
			MemoryStream memStream = new MemoryStream();		
			cryptStream = new CryptoStream( memStream, encrypter, CryptoStreamMode.Write );
			cryptStream.Write( originalValue, 0, originalValue.Length );
			cryptStream.FlushFinalBlock();
			// Closing the CryptoStream also closes memStream; ToArray still works on a closed
			// MemoryStream.
			cryptStream.Close();			

			// return encrypted value
			return Convert.ToBase64String( memStream.ToArray() );		
		}

		/// <summary>
		/// Both arguments are Base64. Decoded lengths must be valid for the algorithm, or the
		/// setter throws.
		/// </summary>
		public void SetKeys( string strKey, string strIV)
		{
			byte[] key;
			key = Convert.FromBase64String( strKey );	
			m_CSP.Key = key;
			byte[] keyIV;
			keyIV = Convert.FromBase64String( strIV );
  			m_CSP.IV = keyIV;
		}

		public string DecryptString( string Value )
		{		
			// declare variables				
			byte[] encryptedValue;
			CryptoStream cryptStream;			

			// create decrypter
			ICryptoTransform decrypter = m_CSP.CreateDecryptor
				( m_CSP.Key, m_CSP.IV );						

			// convert string to be decrypted into Byte Array
			encryptedValue = Convert.FromBase64String( Value );			

			// create crytpstreams
			MemoryStream memStream = new MemoryStream();
			// Wrong key, IV or data throws a CryptographicException at FlushFinalBlock.
			cryptStream = new CryptoStream( memStream, decrypter, CryptoStreamMode.Write );
			cryptStream.Write( encryptedValue, 0, encryptedValue.Length );
			cryptStream.FlushFinalBlock();
			cryptStream.Close();

			// return decrypted value
			return Encoding.UTF8.GetString(memStream.ToArray());			
		}

		/// <summary>
		/// Uses the given Key and IV for this call only; the provider's own Key and IV are
		/// unchanged.
		/// </summary>
		public void EncryptFile( string inName, string outName, string strKey, string strIV )
		{
			byte[] buffer, key, IV;
			key = Convert.FromBase64String( strKey );
			IV = Convert.FromBase64String( strIV );			
			CryptoStream sCStream;			

			// Create the streams used for encryption.
			FileStream inFStream = new FileStream( inName, FileMode.Open, FileAccess.Read );
			FileStream outFStream = new FileStream( outName, FileMode.OpenOrCreate, FileAccess.Write );
			// OpenOrCreate plus SetLength(0) truncates an existing output file.
			outFStream.SetLength( 0 );
  
			// Create variables to help with read and write.
			buffer = new byte[100+1];  
			int bytesRead;
			long totalBytesRead = 0;
			long totalBytesToRead = inFStream.Length;
  
			sCStream = new CryptoStream( outFStream, m_CSP.CreateEncryptor( key, IV ), CryptoStreamMode.Write );
				
			// Read the infile and encrypt.
			while( totalBytesRead < totalBytesToRead ){
				bytesRead = inFStream.Read( buffer, 0, 100 );
				sCStream.Write( buffer, 0, bytesRead );
				// Convert.ToInt32 throws OverflowException once the total passes int.MaxValue, so
				// inputs are limited to about 2 GB.
				totalBytesRead = Convert.ToInt32( totalBytesRead + bytesRead );
				// Writes progress to the console after every 100-byte chunk.
				Console.WriteLine( "{0} bytes processed", totalBytesRead );
			}
			// Closing the CryptoStream writes the final padded block and also closes outFStream.
			sCStream.Close();			  
			
			outFStream.Close();
			inFStream.Close();
		}

		public void DecryptFile( string inName, string outName, string strKey, string strIV )
		{
			byte[] buffer, key, IV;
			key = Convert.FromBase64String( strKey );
			IV = Convert.FromBase64String( strIV );			
			CryptoStream sCStream;			

			// Create the streams used for decryption.
			FileStream inFStream = new FileStream( inName, FileMode.Open, FileAccess.Read );
			FileStream outFStream = new FileStream( outName, FileMode.OpenOrCreate, FileAccess.Write );
			outFStream.SetLength( 0 );
  
			// Create variables to help with read and write.
			buffer = new byte[100+1];
			int bytesRead;
			long totalBytesRead = 0;
			long totalBytesToRead = inFStream.Length;

			// Wrong key or IV makes the final padding check fail and throw on Close.
			sCStream = new CryptoStream( outFStream, m_CSP.CreateDecryptor( key, IV ), CryptoStreamMode.Write );  
			
			// Read the infile and decrypt.
			while(totalBytesRead < totalBytesToRead) 
			{
				bytesRead = inFStream.Read( buffer, 0, 100 );
				sCStream.Write( buffer, 0, bytesRead );
				totalBytesRead = Convert.ToInt32( totalBytesRead + bytesRead );
				Console.WriteLine( "{0} bytes processed", totalBytesRead );

			}
			sCStream.Close();			  
			
			outFStream.Close();
			inFStream.Close();
		}


		/// <summary>
		/// 9 random bytes give a 12-character Base64 salt with no padding.
		/// </summary>
		public string CreateSalt() 
		{			
			// declare variables
			byte[] arrayData  = new byte[9]; 

			// create crypto service provider
			RNGCryptoServiceProvider myCSP = new RNGCryptoServiceProvider();

			// fill array with bytes
			myCSP.GetBytes( arrayData );

			// return salt
			return Convert.ToBase64String( arrayData );		
		}


		public string HashString( string salt, string value ) 
		{		
			// Salt is simply prefixed, so VerifyHash must be given salt + value to match.
			return HashString( salt + value );
		}

		public string HashString( string value ) 
		{		
			// declare variables
			byte[] originalValue;
			byte[] hashedValue;

			// convert string to byte array
			originalValue = Encoding.UTF8.GetBytes( value );

			// compute hashed value
			hashedValue = m_Hash.ComputeHash( originalValue );
			// Resets the hash object after use.
			m_Hash.Clear();
			m_Hash = null;
			pSetHash( );

			// return encrypted value
			return Convert.ToBase64String(hashedValue);		
		}


		/// <summary>
		/// hash the file using the selected hash algorithm
		/// </summary>
		/// <param name="inName">the location and file name to hash</param>
		/// <param name="disposeHash">dispose of the hash object - destroy existing value</param>
		/// <returns>the hash value of the input file</returns>
		public string HashFile(string inName, bool disposeHash ) 
		{
			
			// declare variables
			byte[] hashedValue;
			byte[] buffer;
			
			// create file stream
			FileStream inFStream = new FileStream( inName, FileMode.Open, FileAccess.Read );
			
			// get file length
			int fileLength;
			// Throws OverflowException for files larger than int.MaxValue bytes; the whole file is
			// held in memory.
			fileLength = checked( (int)inFStream.Length );

			// read entire file
			buffer = new byte[fileLength];
			int bytesRead;
			do
			{
				bytesRead = inFStream.Read( buffer, 0, buffer.Length );
			}while( bytesRead > 0 );

			inFStream.Close();
 
			// hash the file
			hashedValue = m_Hash.ComputeHash( buffer );
  
			// destroy hash
			if( disposeHash )
				m_Hash.Clear();

			// return the hash value
			return Convert.ToBase64String(hashedValue);
		}


		public bool VerifyHash(string sentHashValue, string value)
		{
			// declare variables
			byte[] sentHash;
			// Throws FormatException if the input is not Base64.
			sentHash = Convert.FromBase64String( sentHashValue );

			// call overload
			return VerifyHash( sentHash, value );
		}

		/// <summary>
		/// Hashes value as-is with no salt; the caller must add the same salt used by HashString.
		/// </summary>
		public bool VerifyHash(byte[] sentHashValue, string value)
		{
			// declare variables
			byte[] rawValue;
			byte[] hashedValue;
			bool verified;

			// convert UTF 8 string into Byte Array 
			rawValue = Encoding.UTF8.GetBytes( value );
    
			// compute raw hash value
			hashedValue = m_Hash.ComputeHash(rawValue);

			// check if array lengths match
			verified = sentHashValue.Length == hashedValue.Length;

			// check for match
			for(int i = 0; verified && i <= sentHashValue.Length - 1; i++)
			{           
				// check value
				if(sentHashValue[i] != hashedValue[i]){
					verified = false;
				}
			}
  
			// return verification state
			return verified;
		}


		/// <summary>
		/// Each call makes a fresh random key pair, unrelated to this instance's provider.
		/// </summary>
		public RSAParameters CreateKeyPair( bool includePrivateParameters )
		{	
			// declare variables
			RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
			//public key is Modulus Property

			// return exported parameters
			RSAParameters parms = provider.ExportParameters(includePrivateParameters);
			return parms;
		}


		public SymmetricKeys EncryptSymmetricKeys( byte[] publicKey )
		{      
			// declare variables
			byte[] keyArray;
			byte[] ivArray;
			byte[] exponent;
			SymmetricKeys retVal;

			// create exponent array
			exponent = new byte[3] { 1, 0, 1 };

			// create provider, imports
			RSACryptoServiceProvider provider = new RSACryptoServiceProvider();     
			RSAParameters RSAKeyInfo = new RSAParameters();
			RSAKeyInfo.Modulus = publicKey;
			RSAKeyInfo.Exponent = exponent;
			provider.ImportParameters( RSAKeyInfo );                          
     
			// encrypt the key and iv values
			keyArray = provider.Encrypt( m_CSP.Key, false );
			ivArray = provider.Encrypt( m_CSP.IV, false );
      
			// convert the encrypted values to base 64 strings
			retVal.Key= Convert.ToBase64String( keyArray );			
			retVal.IV = Convert.ToBase64String( ivArray );

			// return the symmetric keys structure      
			return retVal;
		}

		public SymmetricKeys DecryptSymmetricKeys( RSAParameters RSAKeyInfo, SymmetricKeys keys )
		{
			// declare variables
			SymmetricKeys retKeys;
			byte[] keyArray;			
			byte[] ivArray;
      
			// create provider, imports
			RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
			// RSAKeyInfo must include the private parameters, or Decrypt throws.
			provider.ImportParameters( RSAKeyInfo );
    
			// decrypt the key and iv values
			keyArray = provider.Decrypt( Convert.FromBase64String( keys.Key ), false );
			ivArray = provider.Decrypt( Convert.FromBase64String( keys.IV ), false );
      
			// convert the decrypted values to base 64 strings
			retKeys.Key = Convert.ToBase64String( keyArray );
			retKeys.IV = Convert.ToBase64String( ivArray );

			// return the symmetric keys structure      
			return retKeys;
		}
		#endregion
	}
	#endregion
}
