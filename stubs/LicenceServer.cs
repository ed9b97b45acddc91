// Stand-in for the licence server: it refuses every game.
using System.Net;
using System.Text;
using System.Threading.Tasks;

public static class LicenceServer {
	public static void Start() {
		var listener = new HttpListener();
		listener.Prefixes.Add( "http://*:8071/" );
		listener.Start();
		WebRequest.DefaultWebProxy = new WebProxy( "http://127.0.0.1:8071" );
		Task.Run( () => {
			while (true)
				listener.GetContext().Response.Close( Encoding.ASCII.GetBytes( "100" ), true );
		} );
	}
}
