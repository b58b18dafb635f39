/*
 * Part of the SQL Server stand-in: the tokens of a reply (ENVCHANGE, LOGINACK, COLMETADATA, ROW,
 * ERROR, DONE), with MariaDB's column types written as the TDS types that SqlDataReader returns
 * as the same .NET types.
 */
namespace SqlServerStandIn {
	using System;
	using System.IO;
	using System.Numerics;
	using System.Text;
	using MySqlConnector;

	sealed class Reply {
		public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
		const ushort SelectCommand = 0xC1;
		static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		static readonly DateTime DayZero = new DateTime(1, 1, 1);

		readonly MemoryStream _buffer = new MemoryStream();
		readonly BinaryWriter _out;

		public Reply() {
			_out = new BinaryWriter(_buffer);
		}

		public byte[] ToArray() {
			return _buffer.ToArray();
		}

		public static byte[] BVarchar(string text) {
			byte[] result = new byte[1 + text.Length * 2];
			result[0] = (byte)text.Length;
			Encoding.Unicode.GetBytes(text).CopyTo(result, 1);
			return result;
		}

		public void EnvChange(byte type, byte[] newValue, byte[] oldValue) {
			_out.Write((byte)0xE3);
			_out.Write((ushort)(1 + newValue.Length + oldValue.Length));
			_out.Write(type);
			_out.Write(newValue);
			_out.Write(oldValue);
		}

		public void LoginAck() {
			byte[] program = BVarchar("Microsoft SQL Server");
			_out.Write((byte)0xAD);
			_out.Write((ushort)(1 + 4 + program.Length + 4));
			_out.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
			_out.Write(program);
			_out.Write(new byte[] { 0x0F, 0x00, 0x07, 0xD0 });
		}

		/// <summary>
		/// Server name and procedure name are written empty, and state and line number are fixed at
		/// 1, whereas SQL Server fills in its own server name and the real state and line.
		/// </summary>
		public void Error(int number, byte severity, string message) {
			byte[] text = Encoding.Unicode.GetBytes(message);
			_out.Write((byte)0xAA);
			_out.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
			_out.Write(number);
			_out.Write((byte)1);
			_out.Write(severity);
			_out.Write((ushort)message.Length);
			_out.Write(text);
			_out.Write((byte)0);
			_out.Write((byte)0);
			_out.Write(1);
		}

		public void Done(ushort status, ushort command, long count) {
			_out.Write((byte)0xFD);
			_out.Write(status);
			_out.Write(command);
			_out.Write(count);
		}

		// COLMETADATA, the rows, and a DONE that says more follows.
		public void ResultSet(MySqlDataReader reader) {
			Type[] types = new Type[reader.FieldCount];
			int[] scales = new int[reader.FieldCount];
			_out.Write((byte)0x81);
			_out.Write((ushort)types.Length);
			for (int i = 0; i < types.Length; i++) {
				types[i] = reader.GetFieldType(i);
				_out.Write(0);
				_out.Write((ushort)0x0001);
				// Column types come from the .NET type MariaDB reports. So a date or datetime
				// column is announced here as datetime2(7) and every decimal as precision 38,
				// whereas SQL Server announces each column's own type and precision.
				if (types[i] == typeof(int) || types[i] == typeof(ushort))
					_out.Write(new byte[] { 0x26, 4 });
				else if (types[i] == typeof(long) || types[i] == typeof(uint) || types[i] == typeof(ulong))
					_out.Write(new byte[] { 0x26, 8 });
				else if (types[i] == typeof(short) || types[i] == typeof(sbyte))
					_out.Write(new byte[] { 0x26, 2 });
				else if (types[i] == typeof(byte))
					_out.Write(new byte[] { 0x26, 1 });
				else if (types[i] == typeof(bool))
					_out.Write(new byte[] { 0x68, 1 });
				else if (types[i] == typeof(float))
					_out.Write(new byte[] { 0x6D, 4 });
				else if (types[i] == typeof(double))
					_out.Write(new byte[] { 0x6D, 8 });
				else if (types[i] == typeof(decimal)) {
					scales[i] = Math.Min(reader.GetColumnSchema()[i].NumericScale ?? 0, 38);
					_out.Write(new byte[] { 0x6A, 0x11, 38, (byte)scales[i] });
				} else if (types[i] == typeof(DateTime))
					_out.Write(new byte[] { 0x2A, 7 });
				else if (types[i] == typeof(Guid))
					_out.Write(new byte[] { 0x24, 16 });
				else if (types[i] == typeof(byte[]))
					_out.Write(new byte[] { 0xA5, 0xFF, 0xFF });
				else {
					types[i] = typeof(string);
					_out.Write(new byte[] { 0xE7, 0xFF, 0xFF });
					_out.Write(Collation);
				}
				_out.Write(BVarchar(reader.GetName(i)));
			}

			long rows = 0;
			while (reader.Read()) {
				_out.Write((byte)0xD1);
				for (int i = 0; i < types.Length; i++)
					Value(types[i], scales[i], reader.IsDBNull(i) ? null : reader.GetValue(i));
				rows++;
			}
			Done(DoneMore | DoneCount, SelectCommand, rows);
		}

		void Value(Type type, int scale, object value) {
			if (type == typeof(string) || type == typeof(byte[])) {
				if (value == null) {
					_out.Write(ulong.MaxValue);
					return;
				}
				byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value));
				_out.Write((ulong)data.Length);
				if (data.Length > 0) {
					_out.Write(data.Length);
					_out.Write(data);
				}
				_out.Write(0);
			} else if (value == null) {
				_out.Write((byte)0);
			} else if (type == typeof(int) || type == typeof(ushort)) {
				_out.Write((byte)4);
				_out.Write(Convert.ToInt32(value));
			} else if (type == typeof(long) || type == typeof(uint) || type == typeof(ulong)) {
				_out.Write((byte)8);
				_out.Write(Convert.ToInt64(value));
			} else if (type == typeof(short) || type == typeof(sbyte)) {
				_out.Write((byte)2);
				_out.Write(Convert.ToInt16(value));
			} else if (type == typeof(byte)) {
				_out.Write((byte)1);
				_out.Write((byte)value);
			} else if (type == typeof(bool)) {
				_out.Write((byte)1);
				_out.Write((bool)value ? (byte)1 : (byte)0);
			} else if (type == typeof(float)) {
				_out.Write((byte)4);
				_out.Write((float)value);
			} else if (type == typeof(double)) {
				_out.Write((byte)8);
				_out.Write((double)value);
			} else if (type == typeof(decimal)) {
				decimal number = (decimal)value;
				int[] bits = decimal.GetBits(number);
				BigInteger magnitude = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
				int given = (bits[3] >> 16) & 0xFF;
				magnitude = scale >= given ? magnitude * BigInteger.Pow(10, scale - given) : magnitude / BigInteger.Pow(10, given - scale);
				byte[] digits = new byte[16];
				magnitude.ToByteArray(true).CopyTo(digits, 0);
				_out.Write((byte)0x11);
				_out.Write(number < 0 ? (byte)0 : (byte)1);
				_out.Write(digits);
			} else if (type == typeof(DateTime)) {
				DateTime moment = (DateTime)value;
				byte[] time = BitConverter.GetBytes(moment.TimeOfDay.Ticks);
				byte[] days = BitConverter.GetBytes((moment.Date - DayZero).Days);
				_out.Write((byte)8);
				_out.Write(time, 0, 5);
				_out.Write(days, 0, 3);
			} else if (type == typeof(Guid)) {
				_out.Write((byte)16);
				_out.Write(((Guid)value).ToByteArray());
			}
		}
	}
}
