// Stand-in for the maker's update server, which can't be had here. It listens on 127.0.0.1 at
// the port given and answers every GET with the contents of the update file named on its command
// line (name$version$note, e.g. TarZmah$0.2.0.0$Beta 3). Tarzmah reaches it when started with
// http_proxy=http://127.0.0.1:PORT, since Mono's WebClient sends its request through the proxy.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace UpdateServer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: mono UpdateServer.exe PORT UPDATE_FILE");
				Environment.Exit(2);
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			listener.Start();
			Console.WriteLine("Update server on 127.0.0.1:" + args[0] + " serving " + args[1]);

			while (true)
			{
				try
				{
					using (TcpClient client = listener.AcceptTcpClient())
					using (NetworkStream stream = client.GetStream())
					{
						StreamReader reader = new StreamReader(stream, Encoding.ASCII);
						string requestLine = reader.ReadLine();
						// The headers end with an empty line; a GET has no body.
						for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine()) { }
						Console.WriteLine(requestLine);

						byte[] body = Encoding.ASCII.GetBytes(File.ReadAllText(args[1]).Trim());
						string head = "HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
						byte[] headBytes = Encoding.ASCII.GetBytes(head);
						stream.Write(headBytes, 0, headBytes.Length);
						stream.Write(body, 0, body.Length);
					}
				}
				catch (IOException ex)
				{
					// A client that went away ends only its own request.
					Console.Error.WriteLine(ex.Message);
				}
			}
		}
	}
}
