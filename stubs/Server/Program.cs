// Stand-in for the game's statistics and popup server (AppsManager.php) and its receipt check (verification.php).
// A minimal HTTP/1.1 server on 127.0.0.1 only; runs point the game at it as its HTTP proxy (http_proxy), so it takes
// absolute-form request lines (http://host/path?query) as well as origin-form (/path?query).
//   AppsManager.php   the first entry of the data file for CodigoGratuito (if given) or else Lugar, skipping entries
//                     whose IdUnica the Bloqueados parameter lists ("id;binaryDate!..."); otherwise "NADA PARA TI"
//   verification.php  always refuses ("1")
//   sala              the relay of the Google Play Games real-time rooms (Sala below)
//   *.unity3d, images 200 with an empty body (missing art)
//   anything else     404
// Usage: Server [port] [data file]   (or SERVER_PORT / SERVER_DATA; defaults 8787 and popups.txt beside the program)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

class Program
{
	static string datos;

	static void Main(string[] args)
	{
		string puerto = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SERVER_PORT");
		datos = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SERVER_DATA");
		if (string.IsNullOrEmpty(datos))
			datos = Path.Combine(AppContext.BaseDirectory, "popups.txt");
		int port = string.IsNullOrEmpty(puerto) ? 8787 : int.Parse(puerto);

		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Console.WriteLine("Listening on 127.0.0.1:" + port + ", data " + datos);
		while (true)
		{
			TcpClient cliente = listener.AcceptTcpClient();
			Task.Run(() => Atender(cliente));
		}
	}

	static void Atender(TcpClient cliente)
	{
		using (cliente)
		{
			try
			{
				NetworkStream stream = cliente.GetStream();
				StreamReader lector = new StreamReader(stream, Encoding.UTF8);
				string linea = lector.ReadLine();
				if (string.IsNullOrEmpty(linea))
					return;
				string cabecera;
				while (!string.IsNullOrEmpty(cabecera = lector.ReadLine()))
				{
				}
				if (!linea.Contains("accion=recibir"))	// the rooms' polls, each frame
					Console.WriteLine(linea);

				int estado;
				string cuerpo = Responder(linea, out estado);
				byte[] bytes = Encoding.UTF8.GetBytes(cuerpo);
				string respuesta = "HTTP/1.1 " + estado + (estado == 200 ? " OK" : " Not Found") + "\r\n" +
					"Content-Type: text/plain; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n";
				stream.Write(Encoding.ASCII.GetBytes(respuesta));
				stream.Write(bytes);
			}
			catch (IOException)
			{
			}
		}
	}

	static string Responder(string linea, out int estado)
	{
		estado = 200;
		string[] partes = linea.Split(' ');
		string destino = partes.Length > 1 ? partes[1] : "/";
		int esquema = destino.IndexOf("://", StringComparison.Ordinal);
		if (esquema >= 0)
		{
			int barra = destino.IndexOf('/', esquema + 3);
			destino = barra >= 0 ? destino.Substring(barra) : "/";
		}
		int interrogacion = destino.IndexOf('?');
		string ruta = interrogacion >= 0 ? destino.Substring(0, interrogacion) : destino;
		string consulta = interrogacion >= 0 ? destino.Substring(interrogacion + 1) : string.Empty;
		string nombre = ruta.Substring(ruta.LastIndexOf('/') + 1).ToLowerInvariant();

		if (nombre == "appsmanager.php")
			return Popup(Parametros(consulta));
		if (nombre == "verification.php")
			return "1";
		if (nombre == "sala")
			return Sala(Parametros(consulta));
		string[] arte = { ".unity3d", ".png", ".jpg", ".jpeg", ".gif", ".bmp" };
		foreach (string extension in arte)
			if (nombre.EndsWith(extension, StringComparison.Ordinal))
				return string.Empty;
		estado = 404;
		return "Not Found";
	}

	static Dictionary<string, string> Parametros(string consulta)
	{
		Dictionary<string, string> p = new Dictionary<string, string>();
		foreach (string par in consulta.Split('&'))
		{
			int igual = par.IndexOf('=');
			if (igual > 0)
				p[par.Substring(0, igual)] = Uri.UnescapeDataString(par.Substring(igual + 1));
		}
		return p;
	}

	// The plug-in stand-in's rooms, `sala?accion=A&jugador=ID`: "crear&mascara=M" pairs the player with one who
	// waits with the same exclusive bitmask or one sharing no bit with it (the service's rule for a cup's two
	// masks), else the player waits; both are told "conectada|<peer>". "enviar&mensaje=<base64>" passes a
	// reliable message to the peer ("mensaje|<base64>"); "salir" leaves and tells the peer ("salio|<id>"). Every
	// answer holds what came for the player since its last request, one a line.
	class Jugador
	{
		public long Mascara;
		public bool Esperando = true;
		public string Rival;
		public List<string> Pendientes = new List<string>();
	}

	static readonly Dictionary<string, Jugador> jugadores = new Dictionary<string, Jugador>();

	static string Sala(Dictionary<string, string> p)
	{
		string accion, id;
		p.TryGetValue("accion", out accion);
		if (!p.TryGetValue("jugador", out id))
			return string.Empty;
		lock (jugadores)
		{
			Jugador j;
			if (accion == "crear")
			{
				Salir(id);
				j = new Jugador { Mascara = long.Parse(p["mascara"]) };
				foreach (KeyValuePair<string, Jugador> otro in jugadores)
					if (otro.Value.Esperando && (otro.Value.Mascara == j.Mascara || (otro.Value.Mascara & j.Mascara) == 0))
					{
						j.Esperando = otro.Value.Esperando = false;
						j.Rival = otro.Key;
						otro.Value.Rival = id;
						j.Pendientes.Add("conectada|" + otro.Key);
						otro.Value.Pendientes.Add("conectada|" + id);
						break;
					}
				jugadores[id] = j;
			}
			else if (accion == "enviar" && jugadores.TryGetValue(id, out j) && j.Rival != null)
				jugadores[j.Rival].Pendientes.Add("mensaje|" + p["mensaje"]);
			else if (accion == "salir")
				Salir(id);
			if (!jugadores.TryGetValue(id, out j))
				return string.Empty;
			string respuesta = string.Join("\n", j.Pendientes);
			j.Pendientes.Clear();
			return respuesta;
		}
	}

	static void Salir(string id)
	{
		Jugador j;
		if (!jugadores.Remove(id, out j) || j.Rival == null)
			return;
		Jugador rival = jugadores[j.Rival];
		rival.Rival = null;
		rival.Pendientes.Add("salio|" + id);
	}

	static string Popup(Dictionary<string, string> p)
	{
		string codigo, lugar, bloqueados;
		bool esCodigo = p.TryGetValue("CodigoGratuito", out codigo) && codigo != string.Empty;
		p.TryGetValue("Lugar", out lugar);
		p.TryGetValue("Bloqueados", out bloqueados);

		HashSet<string> bloqueadas = new HashSet<string>();
		if (!string.IsNullOrEmpty(bloqueados))
			foreach (string b in bloqueados.Split('!'))
				bloqueadas.Add(b.Split(';')[0]);

		foreach (string linea in File.ReadAllLines(datos))
		{
			string l = linea.Trim();
			if (l == string.Empty || l.StartsWith("#", StringComparison.Ordinal))
				continue;
			string[] campos = l.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (campos.Length < 3)
				continue;
			bool coincide = esCodigo
				? campos[0] == "codigo" && string.Equals(campos[1], codigo, StringComparison.OrdinalIgnoreCase)
				: campos[0] == "lugar" && campos[1] == lugar;
			if (coincide && !bloqueadas.Contains(campos[2].Split('!')[0]))
				return campos[2];
		}
		return "NADA PARA TI";
	}
}
