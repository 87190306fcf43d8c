using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Setup;
using Util;

/// <summary>
/// The running instance's channel for the arguments of later launches: a listener on the loopback
/// interface whose port is kept in the program's documents folder. Each line received is handed to
/// the callback, on the window's thread when asked to.
/// </summary>
public sealed class CommandWatcher : IDisposable
{
	private const string PortFileName = "cmdport";

	private readonly MainWindow window;

	private readonly Action<string> callback;

	private readonly bool invokeOnWindow;

	private TcpListener listener;

	private Thread thread;

	public CommandWatcher(MainWindow window, Action<string> callback, bool invokeOnWindow)
	{
		this.window = window;
		this.callback = callback;
		this.invokeOnWindow = invokeOnWindow;
		listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		File.WriteAllText(GetPortFile(), ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
		thread = new Thread(Listen);
		thread.IsBackground = true;
		thread.Start();
	}

	private static string GetPortFile()
	{
		return Path.Combine(Helper.DocumentsFolder, PortFileName);
	}

	/// <summary>
	/// Hands the arguments to a running instance. False when none answers.
	/// </summary>
	public static bool SendToRunningInstance(string[] args)
	{
		int port;
		if (!File.Exists(GetPortFile()) || !int.TryParse(File.ReadAllText(GetPortFile()).Trim(), out port))
		{
			return false;
		}
		try
		{
			using (TcpClient client = new TcpClient())
			{
				client.Connect(IPAddress.Loopback, port);
				byte[] data = Encoding.UTF8.GetBytes(string.Join("\n", args) + "\n");
				client.GetStream().Write(data, 0, data.Length);
			}
			return true;
		}
		catch (SocketException)
		{
			return false;
		}
	}

	private void Listen()
	{
		while (true)
		{
			TcpClient client;
			try
			{
				client = listener.AcceptTcpClient();
			}
			catch (Exception)
			{
				return;
			}
			try
			{
				using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
				{
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						if (line.Length > 0)
						{
							Deliver(line);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write(ex);
			}
			finally
			{
				client.Close();
			}
		}
	}

	private void Deliver(string command)
	{
		if (invokeOnWindow && window != null && window.IsHandleCreated)
		{
			window.BeginInvoke(callback, command);
		}
		else
		{
			callback(command);
		}
	}

	public void Dispose()
	{
		if (listener != null)
		{
			listener.Stop();
			listener = null;
			FileOperation.SilentDelete(GetPortFile());
		}
	}
}
