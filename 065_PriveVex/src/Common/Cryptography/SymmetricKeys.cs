/*
 * Pairs a symmetric key and an initialization vector as strings.
 */
namespace PriveVex.Common.Cryptography
{
    public struct SymmetricKeys
	{
	  	public string Key;
	  	public string IV;
	}
}
