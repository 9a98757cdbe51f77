using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Core.Mes.ClientFrameWork
{
	/// <summary>
	/// What the application server hands out under each service name.
	/// </summary>
	public interface IRemoteService
	{
		object ExecuteMethod(string className, string methodName, object[] args, ref string message);
	}

	/// <summary>
	/// The signed-in user: a plain stand-in for the MES sign-in, filled from App.config.
	/// </summary>
	public class UserInfo
	{
		public string UserID = ConfigurationManager.AppSettings["UserID"];
		public string UserName = ConfigurationManager.AppSettings["UserName"];
		public string UserBc = ConfigurationManager.AppSettings["UserBc"];
		public string UserBb = ConfigurationManager.AppSettings["UserBb"];
	}

	/// <summary>
	/// Calls a server class's method through .NET Remoting at the address App.config gives the service.
	/// </summary>
	public class RemotingHelp
	{
		public object ExecuteMethod(string service, string className, string methodName, object[] args, ref string err)
		{
			try
			{
				if (ChannelServices.GetChannel("zlgl-client") == null)
				{
					IDictionary props = new Hashtable();
					props["name"] = "zlgl-client";
					ChannelServices.RegisterChannel(new TcpClientChannel(props, null), false);
				}
				IRemoteService remote = (IRemoteService)Activator.GetObject(typeof(IRemoteService), ConfigurationManager.AppSettings[service]);
				return remote.ExecuteMethod(className, methodName, args, ref err);
			}
			catch (Exception ex)
			{
				err = ex.Message;
				return null;
			}
		}
	}

	/// <summary>
	/// ClientCommon
	/// </summary>
	public class ClientCommon
	{
		public static RemotingHelp _RemotingHelp = new RemotingHelp();
		public static UserInfo _UserInfo = new UserInfo();
	}
}
