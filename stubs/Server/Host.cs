/*
 * Stand-in for the works' application server: serves the services ZlOperation, ZlOperation_ZB and
 * ZlOperation_GX over .NET Remoting on loopback and runs the named server class's method on
 * PostgreSQL. Written for this project from the client's calls.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Core.Mes.ClientFrameWork;

namespace Core.TelreNex.Server
{
	/// <summary>One service: finds the class a call names in its namespace and runs the method.</summary>
	public class ServiceHost : MarshalByRefObject, IRemoteService
	{
		private readonly string ns;

		public ServiceHost(string ns) { this.ns = ns; }

		public override object InitializeLifetimeService() { return null; }

		/// <summary>A method may take one more parameter than the call's args, a ref string: what it
		/// writes there comes back in message, as the client's err.</summary>
		public object ExecuteMethod(string className, string methodName, object[] args, ref string message)
		{
			Type type = typeof(ServiceHost).Assembly.GetType(className);
			if (type == null || type.Namespace != ns)
				throw new Exception("未找到服务类 " + className);
			MethodInfo method = null;
			foreach (MethodInfo m in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static))
				if (m.Name == methodName && (m.GetParameters().Length == args.Length
					|| m.GetParameters().Length == args.Length + 1 && m.GetParameters()[args.Length].ParameterType.IsByRef))
					method = m;
			if (method == null)
				throw new Exception("未找到方法 " + className + "." + methodName);
			object[] call = args;
			if (method.GetParameters().Length > args.Length)
			{
				call = new object[args.Length + 1];
				args.CopyTo(call, 0);
				call[args.Length] = message;
			}
			try
			{
				object result = method.Invoke(method.IsStatic ? null : Activator.CreateInstance(type), call);
				if (call != args)
					message = (string)call[args.Length];
				return result;
			}
			catch (TargetInvocationException ex)
			{
				throw new Exception(ex.InnerException.Message);
			}
		}
	}

	public class ServerProgram
	{
		/// <summary>Registers the three services on 127.0.0.1:port.</summary>
		public static void Start(int port)
		{
			BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
			provider.TypeFilterLevel = TypeFilterLevel.Full;
			IDictionary props = new Hashtable();
			props["name"] = "zlgl-server";
			props["port"] = port;
			props["bindTo"] = "127.0.0.1";
			ChannelServices.RegisterChannel(new TcpServerChannel(props, provider), false);
			RemotingServices.Marshal(new ServiceHost("Core.TelreNex.Server.ZLGL"), "ZlOperation");
			RemotingServices.Marshal(new ServiceHost("Core.TelreNex.Server.ZLGL_ZB"), "ZlOperation_ZB");
			RemotingServices.Marshal(new ServiceHost("Core.TelreNex.Server.ZLGL_GX"), "ZlOperation_GX");
		}

		public static void Main(string[] args)
		{
			int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
			Start(port);
			Console.WriteLine("ZLGL server stand-in listening on 127.0.0.1:" + port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
