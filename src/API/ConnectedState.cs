/*
 * Reports whether the machine has an internet connection by calling WinInet's
 * InternetGetConnectedState; the connection flags it returns are discarded.
 */
using System.Runtime.InteropServices;

namespace NORRORIO.API
{
	internal class ConnectedState
	{       //判断网络是否正常连接
		private const int INTERNET_CONNECTION_MODEM =1;
		private const int INTERNET_CONNECTION_LAN=2;
		[DllImport("winInet.dll")]
		private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
		public bool IsConnected()
		{
			int connectionDescription =0;
			bool result = InternetGetConnectedState(out connectionDescription, 0);  
			return result;
		}
	}
}
