/*
 * Part of the SQL Server stand-in: reads an RPC request's parameters, each a TYPE_INFO and a
 * value, into the .NET values that MariaDB takes (null for a null value).
 */
namespace SqlServerStandIn {
	using System;
	using System.IO;
	using System.Numerics;
	using System.Text;

	sealed class Reader {
		static readonly DateTime SqlDayZero = new DateTime(1900, 1, 1);

		readonly byte[] _data;
		int _at;

		public Reader(byte[] data, int at) {
			_data = data;
			_at = at;
		}

		public bool AtEnd {
			get { return _at >= _data.Length; }
		}

		public byte Byte() {
			return _data[_at++];
		}

		public ushort UInt16() {
			_at += 2;
			return BitConverter.ToUInt16(_data, _at - 2);
		}

		int Int32() {
			_at += 4;
			return BitConverter.ToInt32(_data, _at - 4);
		}

		byte[] Bytes(int count) {
			byte[] result = new byte[count];
			Array.Copy(_data, _at, result, 0, count);
			_at += count;
			return result;
		}

		public string BVarchar() {
			int length = Byte() * 2;
			_at += length;
			return Encoding.Unicode.GetString(_data, _at - length, length);
		}

		// A TYPE_INFO, then the value it describes: the types SqlClient sends for the values of
		// mapped properties, and for a statement past 4000 characters.
		public object Value() {
			byte type = Byte();
			switch (type) {
				case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: // INTN BITN FLTN DATETIMN GUID
					Byte();
					return Fixed(type, Byte());
				case 0x6A: case 0x6C: // DECIMALN NUMERICN
					Byte();
					Byte();
					int scale = Byte(), size = Byte();
					if (size == 0)
						return null;
					bool positive = Byte() == 1;
					BigInteger magnitude = new BigInteger(Bytes(size - 1), true);
					decimal number = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
					return positive ? number : -number;
				case 0xE7: // NVARCHAR
					ushort max = UInt16();
					_at += 5;
					byte[] text = max == 0xFFFF ? Plp() : Short();
					return text == null ? null : Encoding.Unicode.GetString(text);
				case 0xA5: // VARBINARY
					return UInt16() == 0xFFFF ? Plp() : Short();
				case 0x63: // NTEXT
					Int32();
					_at += 5;
					int count = Int32();
					return count == -1 ? null : Encoding.Unicode.GetString(Bytes(count));
				default:
					throw new InvalidDataException("Parameter type 0x" + type.ToString("X2") + " is not served here");
			}
		}

		object Fixed(byte type, int length) {
			if (length == 0)
				return null;
			byte[] value = Bytes(length);
			switch (type) {
				case 0x26:
					return length == 1 ? value[0] : length == 2 ? BitConverter.ToInt16(value, 0) :
						length == 4 ? BitConverter.ToInt32(value, 0) : (object)BitConverter.ToInt64(value, 0);
				case 0x68:
					return value[0] != 0;
				case 0x6D:
					return length == 4 ? BitConverter.ToSingle(value, 0) : (object)BitConverter.ToDouble(value, 0);
				case 0x6F:
					return SqlDayZero.AddDays(BitConverter.ToInt32(value, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(value, 4) * 10 / 3.0));
				default:
					return new Guid(value);
			}
		}

		byte[] Short() {
			ushort length = UInt16();
			return length == 0xFFFF ? null : Bytes(length);
		}

		byte[] Plp() {
			ulong total = BitConverter.ToUInt64(_data, _at);
			_at += 8;
			if (total == ulong.MaxValue)
				return null;
			MemoryStream value = new MemoryStream();
			int chunk;
			while ((chunk = Int32()) != 0)
				value.Write(Bytes(chunk));
			return value.ToArray();
		}
	}
}
