/*
 * Owner-named public key record with sign and expiry dates, DSAParameters key material from
 * System.Security.Cryptography, and a signature string.
 */
using System.Security.Cryptography;

namespace ZenreTix.WebApi.Data;

[Serializable]
public class SignedPublicKey
{
	public virtual string OwnerName { get; set; }

	public virtual DateTime SignDate { get; set; }

	public virtual DateTime ExpiryDate { get; set; }

	public virtual DSAParameters Key { get; set; }

	public virtual string Signature { get; set; }
}
