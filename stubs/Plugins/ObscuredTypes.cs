// Stand-in for the anti-cheat plug-in's obscured types (CodeStage.AntiCheat.ObscuredTypes: ObscuredInt,
// ObscuredFloat, ObscuredString). Each value is kept encrypted in memory under the crypto key that was current
// when it was stored (SetNewCryptoKey changes the key for new values), and reads back as the plain value
// through the implicit conversions the game uses.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	/// <summary>
	/// Unlike the anti-cheat plug-in's obscured types, this stub keeps no decoy copy of the plain
	/// value and never reports tampering to a cheating detector: it only XORs the value with the
	/// key.
	/// </summary>
	[Serializable]
	public struct ObscuredInt : IEquatable<ObscuredInt>, IFormattable
	{
		static int cryptoKey = 444444;
		int currentCryptoKey;
		int hiddenValue;

		ObscuredInt(int value)
		{
			currentCryptoKey = cryptoKey;
			hiddenValue = value ^ currentCryptoKey;
		}

		public static void SetNewCryptoKey(int newKey) { cryptoKey = newKey; }

		int InternalDecrypt() { return hiddenValue ^ currentCryptoKey; }

		public static implicit operator ObscuredInt(int value) { return new ObscuredInt(value); }
		public static implicit operator int(ObscuredInt value) { return value.InternalDecrypt(); }
		public static bool operator ==(ObscuredInt a, ObscuredInt b) { return a.InternalDecrypt() == b.InternalDecrypt(); }
		public static bool operator !=(ObscuredInt a, ObscuredInt b) { return a.InternalDecrypt() != b.InternalDecrypt(); }

		public override bool Equals(object obj) { return obj is ObscuredInt o && Equals(o); }
		public bool Equals(ObscuredInt obj) { return InternalDecrypt() == obj.InternalDecrypt(); }
		public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
		public override string ToString() { return InternalDecrypt().ToString(); }
		public string ToString(string format) { return InternalDecrypt().ToString(format); }
		public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
	}

	[Serializable]
	public struct ObscuredFloat : IEquatable<ObscuredFloat>, IFormattable
	{
		static int cryptoKey = 230887;
		int currentCryptoKey;
		int hiddenValue;

		ObscuredFloat(float value)
		{
			currentCryptoKey = cryptoKey;
			hiddenValue = BitConverter.SingleToInt32Bits(value) ^ currentCryptoKey;
		}

		public static void SetNewCryptoKey(int newKey) { cryptoKey = newKey; }

		float InternalDecrypt() { return BitConverter.Int32BitsToSingle(hiddenValue ^ currentCryptoKey); }

		public static implicit operator ObscuredFloat(float value) { return new ObscuredFloat(value); }
		public static implicit operator float(ObscuredFloat value) { return value.InternalDecrypt(); }
		public static bool operator ==(ObscuredFloat a, ObscuredFloat b) { return a.InternalDecrypt() == b.InternalDecrypt(); }
		public static bool operator !=(ObscuredFloat a, ObscuredFloat b) { return a.InternalDecrypt() != b.InternalDecrypt(); }

		public override bool Equals(object obj) { return obj is ObscuredFloat o && Equals(o); }
		public bool Equals(ObscuredFloat obj) { return InternalDecrypt().Equals(obj.InternalDecrypt()); }
		public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
		public override string ToString() { return InternalDecrypt().ToString(); }
		public string ToString(string format) { return InternalDecrypt().ToString(format); }
		public string ToString(string format, IFormatProvider provider) { return InternalDecrypt().ToString(format, provider); }
	}

	[Serializable]
	public sealed class ObscuredString : IEquatable<ObscuredString>
	{
		static string cryptoKey = "4441";
		readonly string currentCryptoKey;
		readonly char[] hiddenValue;

		ObscuredString(string value)
		{
			currentCryptoKey = cryptoKey;
			hiddenValue = EncryptDecrypt(value, currentCryptoKey).ToCharArray();
		}

		public static void SetNewCryptoKey(string newKey) { cryptoKey = string.IsNullOrEmpty(newKey) ? "4441" : newKey; }

		/// <summary>XORs each character with the key's character at the same place (the key repeats).</summary>
		static string EncryptDecrypt(string value, string key)
		{
			if (string.IsNullOrEmpty(value)) return string.Empty;
			char[] result = new char[value.Length];
			for (int i = 0; i < value.Length; i++) result[i] = (char)(value[i] ^ key[i % key.Length]);
			return new string(result);
		}

		string InternalDecrypt() { return EncryptDecrypt(new string(hiddenValue), currentCryptoKey); }

		public static implicit operator ObscuredString(string value) { return value == null ? null : new ObscuredString(value); }
		public static implicit operator string(ObscuredString value) { return value == null ? null : value.InternalDecrypt(); }
		public static bool operator ==(ObscuredString a, ObscuredString b)
		{
			if (ReferenceEquals(a, b)) return true;
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
			return a.InternalDecrypt() == b.InternalDecrypt();
		}
		public static bool operator !=(ObscuredString a, ObscuredString b) { return !(a == b); }

		public override bool Equals(object obj) { return obj is ObscuredString o && Equals(o); }
		public bool Equals(ObscuredString value) { return !ReferenceEquals(value, null) && InternalDecrypt() == value.InternalDecrypt(); }
		public override int GetHashCode() { return InternalDecrypt().GetHashCode(); }
		public override string ToString() { return InternalDecrypt(); }
	}
}
