// Stand-in for the obfuscator's string-literal decoder class `Decrypt` (global namespace here; src
// named its namespace `l`, which clashes with the `l` alias of another file).
// This is NOT a decoder: by the owner's rule no working decoder is written. DecryptLiteral returns
// the bytes shown as hex digits, so each encrypted literal stays a distinct, unreadable string.
using System;

public static class Decrypt {
	public static string DecryptLiteral (byte[] data) {
		return BitConverter.ToString(data).Replace("-", "");
	}

	public static string DecryptLiteral (byte[] data, bool flag) {
		return DecryptLiteral(data);
	}
}
