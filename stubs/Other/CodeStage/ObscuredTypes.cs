// Stand-in for CodeStage Anti-Cheat Toolkit's obscured types (CodeStage.AntiCheat.ObscuredTypes):
// the plain value is kept as it is, with the conversions and operators src uses.
namespace CodeStage.AntiCheat.ObscuredTypes {
	public struct ObscuredBool {
		readonly bool value;
		ObscuredBool (bool v) { value = v; }
		public static implicit operator ObscuredBool (bool v) { return new ObscuredBool(v); }
		public static implicit operator bool (ObscuredBool v) { return v.value; }
		public override string ToString () { return value.ToString(); }
	}

	public struct ObscuredInt {
		readonly int value;
		ObscuredInt (int v) { value = v; }
		public static implicit operator ObscuredInt (int v) { return new ObscuredInt(v); }
		public static implicit operator int (ObscuredInt v) { return v.value; }
		public static ObscuredInt operator ++ (ObscuredInt v) { return v.value + 1; }
		public override string ToString () { return value.ToString(); }
	}

	public struct ObscuredString {
		readonly string value;
		ObscuredString (string v) { value = v; }
		public static implicit operator ObscuredString (string v) { return new ObscuredString(v); }
		public static implicit operator string (ObscuredString v) { return v.value; }
		public override string ToString () { return value; }
	}
}
