/*
 * Part of the SQL Server stand-in: one client connection. It reads TDS messages, logs into MariaDB
 * with the client's user, password and database, runs batches, sp_executesql calls and
 * transaction requests there, and sends back what MariaDB returned.
 */
namespace SqlServerStandIn {
	using System;
	using System.IO;
	using System.Text;
	using System.Text.RegularExpressions;
	using MySqlConnector;

	sealed class Session {
		const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, TransactionManager = 0x0E;
		const byte LastPacket = 0x01, ResetConnection = 0x08;

		static readonly byte[] PreLoginReply = { 0x00, 0x00, 0x0B, 0x00, 0x06, 0x01, 0x00, 0x11, 0x00, 0x01, 0xFF,
			0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00, 0x02 };

		readonly Stream _stream;
		readonly string _host;
		readonly int _port;
		int _packetSize = 4096;
		MySqlConnection _db;
		MySqlTransaction _transaction;
		string _loginDatabase;
		long _transactionCount;

		public Session(Stream stream, string host, int port) {
			_stream = stream;
			_host = host;
			_port = port;
		}

		public void Run() {
			try {
				byte type, status;
				byte[] message;
				while ((message = Receive(out type, out status)) != null) {
					try {
						if ((status & ResetConnection) != 0)
							Reset();
						switch (type) {
							case PreLogin:
								Send(PreLoginReply);
								break;
							case Login7:
								if (!Login(message))
									return;
								break;
							case SqlBatch:
								Execute(Encoding.Unicode.GetString(message, Headers(message), message.Length - Headers(message)), null);
								break;
							case Rpc:
								ExecuteRpc(new Reader(message, Headers(message)));
								break;
							case TransactionManager:
								Transaction(BitConverter.ToUInt16(message, Headers(message)));
								break;
						}
					} catch (Exception e) when (!(e is IOException)) {
						// MariaDB's error, or a request this stand-in does not serve, as an SQL Server error.
						Reply reply = new Reply();
						reply.Error((e as MySqlException)?.Number ?? 50000, 16, e.Message);
						reply.Done(Reply.DoneError, 0, 0);
						Send(reply.ToArray());
					}
				}
			} catch (IOException) {
			} finally {
				_transaction?.Dispose();
				_db?.Dispose();
				_stream.Dispose();
			}
		}

		byte[] Receive(out byte type, out byte status) {
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			type = status = 0;
			bool first = true;
			while (true) {
				if (_stream.ReadAtLeast(header, 8, false) < 8)
					return null;
				if (first) {
					type = header[0];
					status = header[1];
					first = false;
				}
				byte[] body = new byte[((header[2] << 8) | header[3]) - 8];
				_stream.ReadExactly(body);
				message.Write(body);
				if ((header[1] & LastPacket) != 0)
					return message.ToArray();
			}
		}

		void Send(byte[] reply) {
			byte id = 1;
			int offset = 0;
			do {
				int length = Math.Min(_packetSize - 8, reply.Length - offset);
				bool last = offset + length == reply.Length;
				byte[] packet = new byte[8 + length];
				packet[0] = 0x04;
				packet[1] = last ? LastPacket : (byte)0;
				packet[2] = (byte)(packet.Length >> 8);
				packet[3] = (byte)packet.Length;
				packet[6] = id++;
				Array.Copy(reply, offset, packet, 8, length);
				_stream.Write(packet);
				offset += length;
			} while (offset < reply.Length);
			_stream.Flush();
		}

		// Every request starts with ALL_HEADERS, whose first four bytes give its length.
		static int Headers(byte[] message) {
			return BitConverter.ToInt32(message, 0);
		}

		bool Login(byte[] login) {
			string user = LoginField(login, 40);
			string database = LoginField(login, 68);
			byte[] password = new byte[BitConverter.ToUInt16(login, 46) * 2];
			Array.Copy(login, BitConverter.ToUInt16(login, 44), password, 0, password.Length);
			for (int i = 0; i < password.Length; i++) {
				int b = password[i] ^ 0xA5;
				password[i] = (byte)((b << 4) | (b >> 4));
			}

			MySqlConnectionStringBuilder settings = new MySqlConnectionStringBuilder {
				Server = _host, Port = (uint)_port, UserID = user, Password = Encoding.Unicode.GetString(password),
				Database = database, UseAffectedRows = false, Pooling = false
			};
			Reply reply = new Reply();
			try {
				_db = new MySqlConnection(settings.ConnectionString);
				_db.Open();
			} catch (MySqlException e) {
				reply.Error(18456, 14, "Login failed for user '" + user + "'. " + e.Message);
				reply.Done(Reply.DoneError, 0, 0);
				Send(reply.ToArray());
				return false;
			}
			_loginDatabase = database;
			// The packet size is always 8000, whatever the client asked for in LOGIN7, whereas SQL
			// Server grants the size the client requests.
			_packetSize = 8000;
			reply.EnvChange(7, new byte[] { 0x05, 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[] { 0 });
			reply.EnvChange(4, Reply.BVarchar(_packetSize.ToString()), Reply.BVarchar("4096"));
			reply.LoginAck();
			reply.Done(0, 0, 0);
			Send(reply.ToArray());
			return true;
		}

		static string LoginField(byte[] login, int at) {
			return Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, at), BitConverter.ToUInt16(login, at + 2) * 2);
		}

		// A pooled connection taken again: back to the login's state.
		void Reset() {
			// Only the open transaction and the current database are restored here, whereas SQL
			// Server's connection reset also clears other session state such as temporary tables
			// and SET options.
			if (_transaction != null) {
				_transaction.Rollback();
				_transaction = null;
			}
			if (_db != null && !string.IsNullOrEmpty(_loginDatabase))
				_db.ChangeDatabase(_loginDatabase);
		}

		// sp_executesql: the statement, the declarations, then the named parameters.
		void ExecuteRpc(Reader request) {
			// Any procedure other than sp_executesql by its ID, including any call by name, is
			// refused with an error, whereas SQL Server runs them.
			if (request.UInt16() != 0xFFFF || request.UInt16() != 10)
				throw new NotSupportedException("Only sp_executesql is served here");
			request.UInt16();
			string statement = null;
			MySqlCommand command = new MySqlCommand();
			for (int index = 0; !request.AtEnd; index++) {
				string name = request.BVarchar();
				request.Byte();
				object value = request.Value();
				if (index == 0)
					statement = Convert.ToString(value);
				else if (name.Length > 0)
					command.Parameters.AddWithValue(name, value ?? DBNull.Value);
			}
			Execute(statement, command);
		}

		void Execute(string sql, MySqlCommand command) {
			command = command ?? new MySqlCommand();
			command.Connection = _db;
			command.Transaction = _transaction;
			command.CommandText = Translate(sql);
			Reply reply = new Reply();
			using (MySqlDataReader reader = command.ExecuteReader()) {
				do {
					if (reader.FieldCount > 0)
						reply.ResultSet(reader);
				} while (reader.NextResult());
				reader.Close();
				if (reader.RecordsAffected >= 0)
					reply.Done(Reply.DoneCount, 0, reader.RecordsAffected);
				else
					reply.Done(0, 0, 0);
			}
			Send(reply.ToArray());
		}

		// The T-SQL that DAO writes for SQL Server and MariaDB lacks: Top N (MariaDB reads @@Identity
		// as the session's last_insert_id()).
		static string Translate(string sql) {
			Match top = Regex.Match(sql, @"^\s*Select\s+Top\s+(\d+)\s", RegexOptions.IgnoreCase);
			if (top.Success)
				sql = "Select " + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " Limit " + top.Groups[1].Value;
			return sql;
		}

		/// <summary>
		/// Any request value other than the three handled below gets a plain DONE and has no
		/// effect, whereas SQL Server serves its other transaction manager requests.
		/// </summary>
		void Transaction(ushort request) {
			Reply reply = new Reply();
			byte[] descriptor = new byte[9];
			descriptor[0] = 8;
			if (request == 5) {
				_transaction = _db.BeginTransaction();
				BitConverter.GetBytes(++_transactionCount).CopyTo(descriptor, 1);
				reply.EnvChange(8, descriptor, new byte[] { 0 });
			} else if ((request == 7 || request == 8) && _transaction != null) {
				BitConverter.GetBytes(_transactionCount).CopyTo(descriptor, 1);
				if (request == 7)
					_transaction.Commit();
				else
					_transaction.Rollback();
				_transaction = null;
				reply.EnvChange(request == 7 ? (byte)9 : (byte)10, new byte[] { 0 }, descriptor);
			}
			reply.Done(0, 0, 0);
			Send(reply.ToArray());
		}
	}
}
