/*
 * Stand-in for SQL Server, which can't run on these machines. It answers SQL Server Browser
 * requests for the instance SQLEXPRESS on UDP 1434 and speaks the part of TDS 7.4 that Mono's
 * System.Data.SqlClient uses on TCP 1433, both at 127.0.0.1, and hands every login and statement
 * to MariaDB. Settings (environment): MARIADB_HOST (default localhost), MARIADB_PORT (default 3306).
 */
namespace SqlServerStandIn {
	using System;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.Threading;

	static class Program {
		public const int TdsPort = 1433;
		const int BrowserPort = 1434;
		const string Instance = "SQLEXPRESS";

		static void Main() {
			string host = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "localhost";
			int port = int.Parse(Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3306");

			new Thread(AnswerBrowser) { IsBackground = true }.Start();

			TcpListener listener = new TcpListener(IPAddress.Loopback, TdsPort);
			listener.Start();
			Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + TdsPort + " (instance " + Instance + "), MariaDB at " + host + ":" + port);
			while (true) {
				TcpClient client = listener.AcceptTcpClient();
				client.NoDelay = true;
				new Thread(() => new Session(client.GetStream(), host, port).Run()) { IsBackground = true }.Start();
			}
		}

		// A client asks for one instance (0x04 + name + 0x00) or for all (0x02, 0x03); the answer
		// names the TCP port of SQLEXPRESS.
		static void AnswerBrowser() {
			using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, BrowserPort))) {
				byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;" + Instance +
					";IsClustered;No;Version;15.0.2000.5;tcp;" + TdsPort + ";;");
				byte[] answer = new byte[3 + text.Length];
				answer[0] = 0x05;
				BitConverter.GetBytes((ushort)text.Length).CopyTo(answer, 1);
				text.CopyTo(answer, 3);
				while (true) {
					IPEndPoint from = null;
					byte[] request = udp.Receive(ref from);
					if (request.Length == 0)
						continue;
					bool asked = request[0] == 0x02 || request[0] == 0x03 ||
						(request[0] == 0x04 && Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0').Equals(Instance, StringComparison.OrdinalIgnoreCase));
					if (asked)
						udp.Send(answer, answer.Length, from);
				}
			}
		}
	}
}
