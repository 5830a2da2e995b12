// Stand-in for Microsoft SQL Server: TDS wire helpers (packet buffers, data types and their encodings).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn {

	/// <summary>Little-endian writer of one TDS message.</summary>
	sealed class TdsBuffer {
		readonly MemoryStream ms = new MemoryStream();
		public long Length => ms.Length;
		public byte[] ToArray() => ms.ToArray();
		public void Byte(int b) => ms.WriteByte((byte)b);
		public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
		public void UShort(int v) { Byte(v); Byte(v >> 8); }
		public void Int(int v) => Bytes(BitConverter.GetBytes(v));
		public void UInt(uint v) => Bytes(BitConverter.GetBytes(v));
		public void Long(long v) => Bytes(BitConverter.GetBytes(v));
		public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
		public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
	}

	/// <summary>Little-endian reader over one received TDS message.</summary>
	sealed class TdsReader {
		readonly byte[] b;
		public int Pos;
		public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
		public bool End => Pos >= b.Length;
		public byte Byte() => b[Pos++];
		public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
		public ushort UShort() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
		public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
		public uint UInt() { var v = BitConverter.ToUInt32(b, Pos); Pos += 4; return v; }
		public long Long() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
		public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
		public string BVarChar() => Unicode(Byte());
		public string UsVarChar() => Unicode(UShort());
		/// <summary>Skips the ALL_HEADERS block that starts batches, RPCs and transaction requests.</summary>
		public void SkipAllHeaders() {
			int total = BitConverter.ToInt32(b, Pos);
			if (total >= 4 && total <= b.Length - Pos) Pos += total;
		}
	}

	enum Kind { Int, Bit, Decimal, Float, Money, DateTime, Date, DateTime2, Time, DateTimeOffset, Guid, String, AnsiString, Binary, Null }

	/// <summary>
	/// A SQL Server data type as it travels in TDS: in parameters the client sends, in result
	/// columns and in output parameters the stand-in returns.
	/// </summary>
	sealed class SqlType {
		public byte Tds;
		public Kind Kind;
		public int MaxLen;          // byte length; 0xFFFF = (max), sent as PLP
		public byte Precision, Scale;
		public byte[] Collation;
		public bool Plp => MaxLen == 0xFFFF;

		// Polish_CI_AS: code page 1250 for varchar values.
		public static readonly byte[] DefaultCollation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
		static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

		public static SqlType IntN(int len) => new SqlType { Tds = 0x26, Kind = Kind.Int, MaxLen = len };
		public static SqlType BitN() => new SqlType { Tds = 0x68, Kind = Kind.Bit, MaxLen = 1 };
		public static SqlType Numeric(int p, int s) => new SqlType { Tds = 0x6C, Kind = Kind.Decimal, MaxLen = 17, Precision = (byte)p, Scale = (byte)s };
		public static SqlType FloatN() => new SqlType { Tds = 0x6D, Kind = Kind.Float, MaxLen = 8 };
		public static SqlType DateTimeN() => new SqlType { Tds = 0x6F, Kind = Kind.DateTime, MaxLen = 8 };
		public static SqlType GuidN() => new SqlType { Tds = 0x24, Kind = Kind.Guid, MaxLen = 16 };
		public static SqlType NVarChar(int bytes) => new SqlType { Tds = 0xE7, Kind = Kind.String, MaxLen = bytes > 8000 ? 0xFFFF : bytes, Collation = DefaultCollation };
		public static SqlType VarBinary(int bytes) => new SqlType { Tds = 0xA5, Kind = Kind.Binary, MaxLen = bytes > 8000 ? 0xFFFF : bytes };
		public static SqlType RowVersion() => new SqlType { Tds = 0xAD, Kind = Kind.Binary, MaxLen = 8 };

		/// <summary>
		/// The type a T-SQL type name declares (as written in db/schema.sql or a DECLARE), or null
		/// for a name it does not know.
		/// </summary>
		public static SqlType FromName(string decl) {
			if (string.IsNullOrWhiteSpace(decl)) return null;
			string d = decl.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "").Replace(" ", "");
			string name = d; int a = -1, b = -1; bool max = false;
			int p = d.IndexOf('(');
			if (p > 0) {
				name = d.Substring(0, p);
				var args = d.Substring(p + 1).TrimEnd(')').Split(',');
				if (args[0] == "max") max = true; else int.TryParse(args[0], out a);
				if (args.Length > 1) int.TryParse(args[1], out b);
			}
			switch (name) {
				case "int": return IntN(4);
				case "bigint": return IntN(8);
				case "smallint": return IntN(2);
				case "tinyint": return IntN(1);
				case "bit": return BitN();
				case "numeric": case "decimal": return Numeric(a > 0 ? a : 18, b >= 0 ? b : 0);
				case "money": return Numeric(19, 4);
				case "smallmoney": return Numeric(10, 4);
				case "float": case "real": return FloatN();
				case "datetime": case "smalldatetime": case "date": case "datetime2": return DateTimeN();
				case "uniqueidentifier": return GuidN();
				case "char": case "varchar": case "nchar": case "nvarchar": case "sysname":
					return NVarChar(max || a > 4000 ? 0xFFFF : Math.Max(2, (a > 0 ? a : 1) * 2));
				case "text": case "ntext": case "xml": return NVarChar(0xFFFF);
				case "image": return VarBinary(0xFFFF);
				case "binary": case "varbinary": return VarBinary(max ? 0xFFFF : Math.Max(1, a));
				case "rowversion": case "timestamp": return RowVersion();
			}
			return null;
		}

		/// <summary>The SQLite column type (affinity) a T-SQL type is stored under.</summary>
		public static string SqliteAffinity(string decl) {
			var t = FromName(decl);
			if (t == null) return "";
			switch (t.Kind) {
				case Kind.Int: case Kind.Bit: return "INTEGER";
				// numeric(p,s) with a scale keeps its fraction: 23.00 stays 23.0, so 23.00 / 100 gives 0.23 as in SQL Server
				case Kind.Decimal: return t.Scale > 0 ? "REAL" : "NUMERIC";
				case Kind.Float: return "REAL";
				case Kind.Binary: return "BLOB";
				default: return "TEXT";
			}
		}

		#region reading what the client sends
		public static SqlType ReadTypeInfo(TdsReader r) {
			var t = new SqlType { Tds = r.Byte() };
			switch (t.Tds) {
				case 0x1F: t.Kind = Kind.Null; break;
				case 0x30: t.Kind = Kind.Int; t.MaxLen = 1; break;
				case 0x34: t.Kind = Kind.Int; t.MaxLen = 2; break;
				case 0x38: t.Kind = Kind.Int; t.MaxLen = 4; break;
				case 0x7F: t.Kind = Kind.Int; t.MaxLen = 8; break;
				case 0x32: t.Kind = Kind.Bit; t.MaxLen = 1; break;
				case 0x3B: t.Kind = Kind.Float; t.MaxLen = 4; break;
				case 0x3E: t.Kind = Kind.Float; t.MaxLen = 8; break;
				case 0x3D: t.Kind = Kind.DateTime; t.MaxLen = 8; break;
				case 0x3A: t.Kind = Kind.DateTime; t.MaxLen = 4; break;
				case 0x3C: t.Kind = Kind.Money; t.MaxLen = 8; break;
				case 0x7A: t.Kind = Kind.Money; t.MaxLen = 4; break;
				case 0x26: t.Kind = Kind.Int; t.MaxLen = r.Byte(); break;
				case 0x68: t.Kind = Kind.Bit; t.MaxLen = r.Byte(); break;
				case 0x6D: t.Kind = Kind.Float; t.MaxLen = r.Byte(); break;
				case 0x6E: t.Kind = Kind.Money; t.MaxLen = r.Byte(); break;
				case 0x6F: t.Kind = Kind.DateTime; t.MaxLen = r.Byte(); break;
				case 0x24: t.Kind = Kind.Guid; t.MaxLen = r.Byte(); break;
				case 0x6A: case 0x6C: t.Kind = Kind.Decimal; t.MaxLen = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
				case 0x28: t.Kind = Kind.Date; break;
				case 0x29: t.Kind = Kind.Time; t.Scale = r.Byte(); break;
				case 0x2A: t.Kind = Kind.DateTime2; t.Scale = r.Byte(); break;
				case 0x2B: t.Kind = Kind.DateTimeOffset; t.Scale = r.Byte(); break;
				case 0xA5: case 0xAD: t.Kind = Kind.Binary; t.MaxLen = r.UShort(); break;
				case 0xE7: case 0xEF: t.Kind = Kind.String; t.MaxLen = r.UShort(); t.Collation = r.Bytes(5); break;
				case 0xA7: case 0xAF: t.Kind = Kind.AnsiString; t.MaxLen = r.UShort(); t.Collation = r.Bytes(5); break;
				case 0x63: t.Kind = Kind.String; t.MaxLen = r.Int(); t.Collation = r.Bytes(5); break;
				case 0x23: t.Kind = Kind.AnsiString; t.MaxLen = r.Int(); t.Collation = r.Bytes(5); break;
				case 0x22: t.Kind = Kind.Binary; t.MaxLen = r.Int(); break;
				default: throw new TdsError(8016, "Unsupported parameter data type 0x" + t.Tds.ToString("X2"));
			}
			return t;
		}

		bool LongLen => Tds == 0x63 || Tds == 0x23 || Tds == 0x22;

		/// <summary>Reads one value of this type; DBNull for NULL.</summary>
		public object ReadValue(TdsReader r) {
			byte[] data;
			if (Kind == Kind.Null) return DBNull.Value;
			if (Tds == 0x30 || Tds == 0x34 || Tds == 0x38 || Tds == 0x7F || Tds == 0x32 || Tds == 0x3B || Tds == 0x3E || Tds == 0x3D || Tds == 0x3A || Tds == 0x3C || Tds == 0x7A)
				data = r.Bytes(MaxLen);
			else if (Kind == Kind.String || Kind == Kind.AnsiString || Kind == Kind.Binary) {
				if (LongLen) { int n = r.Int(); if (n < 0) return DBNull.Value; data = r.Bytes(n); }
				else if (Plp) {
					ulong total = (ulong)r.Long();
					if (total == ulong.MaxValue) return DBNull.Value;
					var ms = new MemoryStream();
					for (uint n; (n = r.UInt()) != 0;) ms.Write(r.Bytes((int)n), 0, (int)n);
					data = ms.ToArray();
				}
				else { int n = r.UShort(); if (n == 0xFFFF) return DBNull.Value; data = r.Bytes(n); }
			}
			else { int n = r.Byte(); if (n == 0) return DBNull.Value; data = r.Bytes(n); }
			return Decode(data);
		}

		object Decode(byte[] d) {
			switch (Kind) {
				case Kind.Int:
					switch (d.Length) { case 1: return d[0]; case 2: return BitConverter.ToInt16(d, 0); case 4: return BitConverter.ToInt32(d, 0); default: return BitConverter.ToInt64(d, 0); }
				case Kind.Bit: return d[0] != 0;
				case Kind.Float: return d.Length == 4 ? (double)BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
				case Kind.Money:
					return d.Length == 4 ? BitConverter.ToInt32(d, 0) / 10000m
						: (((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4)) / 10000m;
				case Kind.Decimal: {
					var m = new int[4];
					for (int i = 1; i < d.Length && i < 13; i++) m[(i - 1) / 4] |= d[i] << (8 * ((i - 1) % 4));
					return new decimal(m[0], m[1], m[2], d[0] == 0, Scale);
				}
				case Kind.DateTime:
					if (d.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
					return Base1900.AddDays(BitConverter.ToInt32(d, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, 4) * 10 / 3.0));
				case Kind.Date: return DateTime.MinValue.AddDays(d[0] | d[1] << 8 | d[2] << 16);
				case Kind.Time: return TimeSpan.FromTicks(TimeUnits(d, d.Length));
				case Kind.DateTime2: case Kind.DateTimeOffset: {
					int tl = Kind == Kind.DateTime2 ? d.Length - 3 : d.Length - 5;
					var date = DateTime.MinValue.AddDays(d[tl] | d[tl + 1] << 8 | d[tl + 2] << 16);
					var utc = date.AddTicks(TimeUnits(d, tl));
					if (Kind == Kind.DateTime2) return utc;
					return new DateTimeOffset(utc.AddMinutes(BitConverter.ToInt16(d, tl + 3)), TimeSpan.FromMinutes(BitConverter.ToInt16(d, tl + 3)));
				}
				case Kind.Guid: return new Guid(d);
				case Kind.String: return Encoding.Unicode.GetString(d);
				case Kind.AnsiString: return Encoding.GetEncoding(1250).GetString(d);
				default: return d;
			}
		}

		long TimeUnits(byte[] d, int len) {
			long v = 0;
			for (int i = len - 1; i >= 0; i--) v = v << 8 | d[i];
			for (int s = Scale; s < 7; s++) v *= 10;
			return v;
		}
		#endregion

		#region writing to the client
		/// <summary>
		/// The type an output value goes back as: the client's own parameter type where the
		/// stand-in writes it, else the nearest one that reads back as the same CLR type.
		/// </summary>
		public SqlType ForReturn() {
			switch (Kind) {
				case Kind.Int: return Tds == 0x26 ? this : IntN(MaxLen);
				case Kind.Bit: return BitN();
				case Kind.Float: return FloatN();
				case Kind.Money: return Numeric(19, 4);
				case Kind.Decimal: return Numeric(Precision, Scale);
				case Kind.Guid: return GuidN();
				case Kind.DateTime: case Kind.Date: case Kind.DateTime2: return DateTimeN();
				case Kind.String: case Kind.AnsiString: return Tds == 0xE7 ? this : NVarChar(LongLen ? 0xFFFF : MaxLen * (Kind == Kind.AnsiString ? 2 : 1));
				case Kind.Binary: return Tds == 0xA5 || Tds == 0xAD ? this : VarBinary(0xFFFF);
				default: return NVarChar(8000);
			}
		}

		public void WriteTypeInfo(TdsBuffer w) {
			w.Byte(Tds);
			switch (Tds) {
				case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: w.Byte(MaxLen); break;
				case 0x6C: w.Byte(MaxLen); w.Byte(Precision); w.Byte(Scale); break;
				case 0xA5: case 0xAD: w.UShort(MaxLen); break;
				case 0xE7: w.UShort(MaxLen); w.Bytes(Collation ?? DefaultCollation); break;
				default: throw new InvalidOperationException("type 0x" + Tds.ToString("X2"));
			}
		}

		/// <summary>Writes a value (any CLR value SQLite or a parameter holds) in this type.</summary>
		public void WriteValue(TdsBuffer w, object v) {
			bool isNull = v == null || v is DBNull;
			switch (Kind) {
				case Kind.Int:
					if (isNull) { w.Byte(0); return; }
					long l = Convert.ToInt64(v is string s0 ? decimal.Parse(s0, CultureInfo.InvariantCulture) : v, CultureInfo.InvariantCulture);
					w.Byte(MaxLen);
					if (MaxLen == 1) w.Byte((byte)l); else if (MaxLen == 2) w.UShort((int)l); else if (MaxLen == 4) w.Int((int)l); else w.Long(l);
					return;
				case Kind.Bit:
					if (isNull) { w.Byte(0); return; }
					w.Byte(1); w.Byte(ToBool(v) ? 1 : 0); return;
				case Kind.Float:
					if (isNull) { w.Byte(0); return; }
					w.Byte(8); w.Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture))); return;
				case Kind.Decimal: {
					if (isNull) { w.Byte(0); return; }
					decimal d = Math.Round(ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
					decimal mant = Math.Abs(d);
					for (int i = 0; i < Scale; i++) mant *= 10;
					var bits = decimal.GetBits(decimal.Truncate(mant));
					w.Byte(17); w.Byte(d < 0 ? 0 : 1);
					w.Int(bits[0]); w.Int(bits[1]); w.Int(bits[2]); w.Int(0);
					return;
				}
				case Kind.DateTime: {
					if (isNull) { w.Byte(0); return; }
					DateTime t = ToDateTime(v);
					int days = (t.Date - Base1900).Days;
					uint ticks = (uint)Math.Round(t.TimeOfDay.Ticks / (double)TimeSpan.TicksPerMillisecond * 0.3);
					if (ticks >= 25920000) { days++; ticks = 0; }
					w.Byte(8); w.Int(days); w.UInt(ticks); return;
				}
				case Kind.Guid:
					if (isNull) { w.Byte(0); return; }
					w.Byte(16); w.Bytes(ToGuid(v).ToByteArray()); return;
				case Kind.String: {
					byte[] data = isNull ? null : Encoding.Unicode.GetBytes(ToText(v));
					WriteVar(w, data); return;
				}
				default: {
					byte[] data = isNull ? null : ToBytes(v);
					if (data != null && Tds == 0xAD && data.Length != MaxLen) Array.Resize(ref data, MaxLen);
					WriteVar(w, data); return;
				}
			}
		}

		void WriteVar(TdsBuffer w, byte[] data) {
			if (!Plp) {
				if (data == null) { w.UShort(0xFFFF); return; }
				w.UShort(data.Length); w.Bytes(data); return;
			}
			if (data == null) { w.Long(-1); return; }
			w.Long(data.Length);
			if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
			w.Int(0);
		}
		#endregion

		#region conversions of stored values
		public static bool ToBool(object v) {
			if (v is bool b) return b;
			if (v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
			return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0;
		}
		public static decimal ToDecimal(object v) {
			if (v is string s) return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
			if (v is bool b) return b ? 1 : 0;
			return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
		}
		public static DateTime ToDateTime(object v) {
			if (v is DateTime d) return d;
			if (v is DateTimeOffset o) return o.DateTime;
			return DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
		}
		public static Guid ToGuid(object v) => v is Guid g ? g : v is byte[] b ? new Guid(b) : Guid.Parse(v.ToString());
		public static string ToText(object v) {
			switch (v) {
				case double d: return d.ToString("R", CultureInfo.InvariantCulture);
				case DateTime t: return t.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				case byte[] b: return Encoding.UTF8.GetString(b);
				default: return Convert.ToString(v, CultureInfo.InvariantCulture);
			}
		}
		public static byte[] ToBytes(object v) {
			switch (v) {
				case byte[] b: return b;
				case long l: { var r = BitConverter.GetBytes(l); Array.Reverse(r); return r; }
				case Guid g: return g.ToByteArray();
				default: return Encoding.UTF8.GetBytes(ToText(v));
			}
		}
		#endregion
	}

	/// <summary>An error the stand-in reports to the client as SQL Server would (number, message).</summary>
	sealed class TdsError : Exception {
		public readonly int Number;
		public readonly byte Class;
		public TdsError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
	}
}
