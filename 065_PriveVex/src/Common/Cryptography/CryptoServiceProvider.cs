/*
 * Enumerates symmetric, asymmetric and hash cryptography providers, with None as the zero default
 * value.
 */
namespace PriveVex.Common.Cryptography
{
	//
	// CryptoServiceProvider enumeration
	//
	public enum CryptoServiceProvider
	{
		None = 0,
		TripleDESCryptoServiceProvider = 1,
		DESCryptoServiceProvider = 2,
		RijndaelManaged = 3,
		RC2CryptoServiceProvider = 4,
		RSACryptoServiceProvider = 5,
		SHA1CryptoServiceProvider = 6,
		MD5CryptoServiceProvider = 7
	}
}
