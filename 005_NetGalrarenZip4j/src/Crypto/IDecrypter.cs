// Binding of the Java interface net.galraren.zip4j.crypto.IDecrypter, which the bound members name; none of its methods is called.
using System;
using Android.Runtime;

namespace Net.Galraren.Zip4j.Crypto {

	[Register ("net/galraren/zip4j/crypto/IDecrypter", "", "Net.Galraren.Zip4j.Crypto.IDecrypterInvoker")]
	public interface IDecrypter : IJavaObject, IDisposable {
	}
}
