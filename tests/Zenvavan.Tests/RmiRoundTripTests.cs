/*
 * Checks every remote call of each protocol end to end. The Proxy and Stub are built by name from
 * the game assembly, every stub handler is replaced by one that records its arguments, and a
 * NetClient joins a NetServer on the local host. Every proxy send method is then called with
 * randomly made arguments. Pump drives both ends' FrameMove until all calls have arrived. The
 * names must arrive in the order sent, and each argument must pass Same, which writes both values
 * through the Marshaler and compares the bytes. Make builds the random values, filling nested
 * fields and lists down to a depth limit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Nettention.Proud;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>
	/// Every RMI of every protocol: sent through the project's Proxy over the ProudNet replacement,
	/// it must reach the matching Stub handler with the same values, as the project's Marshaler writes them.
	/// </summary>
	public class RmiRoundTripTests
	{
		/// <summary>
		/// Proxy and Stub types are looked up in the assembly that holds Marshaler.
		/// </summary>
		static readonly Assembly Game = typeof(Zenvavan.Marshaler).Assembly;

		/// <summary>
		/// C2S rows send from the client's proxy to the server's stub, and S2C rows the other way
		/// round.
		/// </summary>
		[Theory]
		[InlineData("C2S", new[] { "LoginC2S", "EntryC2S", "LobbyC2S", "BattleC2S", "BattleC2C" })]
		[InlineData("S2C", new[] { "LoginS2C", "EntryS2C", "LobbyS2C", "BattleS2C", "PvPS2C" })]
		public void EveryRmiArrivesWithTheValuesSent(string direction, string[] protocols)
		{
			foreach (string protocol in protocols)
			{
				// With throwOnError true, a protocol that lacks a Proxy or a Stub fails the test.
				// The second argument lets the types be made through non-public constructors.
				RmiProxy proxy = (RmiProxy)Activator.CreateInstance(Game.GetType(protocol + ".Proxy", true), true);
				RmiStub stub = (RmiStub)Activator.CreateInstance(Game.GetType(protocol + ".Stub", true), true);
				var received = new List<Tuple<string, object[]>>();
				// Handlers are replaced before the stub is attached, so every arriving call is
				// recorded.
				HookHandlers(stub, received);

				using (var server = new NetServer())
				using (var client = new NetClient())
				{
					// The same new protocol version goes to Start and to Connect. The client
					// connects to the port the server reports after starting on 0.
					Guid version = Guid.NewGuid();
					server.Start(0, version);
					(direction == "C2S" ? (NetCore)client : server).AttachProxy(proxy);
					(direction == "C2S" ? (NetCore)server : client).AttachStub(stub);
					bool joined = false;
					client.JoinServerCompleteHandler = (info, reply) => joined = info.errorType == ErrorType.Ok;
					client.Connect(new NetConnectionParam { serverIP = "127.0.0.1", serverPort = (ushort)server.Port, protocolVersion = version });
					// Pumps until the join succeeded and the server lists exactly one client,
					// whose HostID is the S2C target.
					Pump(server, client, () => joined && server.GetClientHostIDs().Length == 1);
					HostID target = direction == "C2S" ? HostID.HostID_Server : server.GetClientHostIDs()[0];

					var rnd = new Random(protocol.GetHashCode());
					var sent = new List<Tuple<string, object[]>>();
					// A send method is a public, declared method that returns bool and takes a
					// HostID first. Its second parameter gets RmiContext.ReliableSend, and the
					// rest are the payload.
					foreach (MethodInfo send in proxy.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
						.Where(m => m.ReturnType == typeof(bool) && m.GetParameters().Length >= 2 && m.GetParameters()[0].ParameterType == typeof(HostID)))
					{
						object[] args = send.GetParameters().Skip(2).Select(p => Make(p.ParameterType, rnd, 0)).ToArray();
						// Each send must return true; the failure message names the protocol and
						// the method.
						Assert.True((bool)send.Invoke(proxy, new object[] { target, RmiContext.ReliableSend }.Concat(args).ToArray()), protocol + "." + send.Name);
						sent.Add(Tuple.Create(send.Name, args));
					}
					Assert.True(sent.Count > 0, protocol);
					// Waits until as many calls have been recorded as were sent.
					Pump(server, client, () => received.Count >= sent.Count);

					// Received names are the stub's handler field names, so each proxy method name
					// must equal its handler field's name, in send order.
					Assert.Equal(sent.Select(s => s.Item1), received.Select(r => r.Item1));
					for (int i = 0; i < sent.Count; i++)
					{
						for (int a = 0; a < sent[i].Item2.Length; a++)
						{
							Assert.True(Same(sent[i].Item2[a], received[i].Item2[a]), protocol + "." + sent[i].Item1 + " argument " + a);
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs both ends' FrameMove every 2 ms until done holds or 20 seconds pass. The final
		/// assertion fails with "timed out" if done never became true.
		/// </summary>
		static void Pump(NetServer server, NetClient client, Func<bool> done)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(20);
			while (!done() && DateTime.UtcNow < end)
			{
				server.FrameMove();
				client.FrameMove();
				System.Threading.Thread.Sleep(2);
			}
			Assert.True(done(), "timed out");
		}

		/// <summary>Sets every handler field of the stub to one that records the call and its arguments.</summary>
		static void HookHandlers(RmiStub stub, List<Tuple<string, object[]>> received)
		{
			// Every compiled handler adds to the same received list through this one closure.
			Action<string, object[]> record = (name, args) => received.Add(Tuple.Create(name, args));
			foreach (FieldInfo f in stub.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
				.Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
			{
				// Builds one parameter expression for each parameter of the delegate's Invoke, so
				// the lambda fits the field's exact delegate type.
				ParameterExpression[] ps = f.FieldType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
				// The body passes the field name and the arguments after the first two, boxed to
				// object, to record. The block's last value, true, becomes the handler's return
				// value.
				Expression body = Expression.Block(
					Expression.Invoke(Expression.Constant(record), Expression.Constant(f.Name),
						Expression.NewArrayInit(typeof(object), ps.Skip(2).Select(p => Expression.Convert(p, typeof(object))))),
					Expression.Constant(true));
				f.SetValue(stub, Expression.Lambda(f.FieldType, body, ps).Compile());
			}
		}

		/// <summary>Two values are the same when the project's Marshaler writes them to the same bytes (or, with no writer, when they are equal).</summary>
		static bool Same(object a, object b)
		{
			// Looks up a static Write(Message, T) for a's runtime type; FlattenHierarchy also
			// finds one declared on a base of Marshaler.
			MethodInfo write = typeof(Zenvavan.Marshaler).GetMethod("Write", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(Message), a.GetType() }, null);
			if (write == null)
			{
				// Types with no Write are compared with Equals.
				return Equals(a, b);
			}
			return Bytes(write, a).SequenceEqual(Bytes(write, b));
		}

		static List<byte> Bytes(MethodInfo write, object value)
		{
			// Writes the value into a fresh Message and reads it back byte by byte until Read
			// returns false.
			var msg = new Message();
			write.Invoke(null, new[] { msg, value });
			var bytes = new List<byte>();
			byte b;
			while (msg.Read(out b))
			{
				bytes.Add(b);
			}
			return bytes;
		}

		/// <summary>A value of the type with every field filled at random, so that a value read into the wrong place shows.</summary>
		static object Make(Type t, Random rnd, int depth)
		{
			// Each primitive gets a random value of its type: short and ushort stay below their
			// MaxValue, and bool is one of two.
			if (t == typeof(int)) return rnd.Next();
			if (t == typeof(uint)) return (uint)rnd.Next();
			if (t == typeof(short)) return (short)rnd.Next(short.MaxValue);
			if (t == typeof(ushort)) return (ushort)rnd.Next(ushort.MaxValue);
			// Two ints combine so the value can pass the int range: 5 shifted by 20 plus 7 gives
			// 5242887.
			if (t == typeof(long)) return ((long)rnd.Next() << 20) + rnd.Next();
			if (t == typeof(byte)) return (byte)rnd.Next(256);
			if (t == typeof(bool)) return rnd.Next(2) == 1;
			if (t == typeof(float)) return (float)rnd.NextDouble() * 1000f;
			if (t == typeof(string)) return "s" + rnd.Next(100000);
			if (t == typeof(Guid)) return Guid.NewGuid();
			// Adds up to int.MaxValue seconds to a fixed base time.
			if (t == typeof(DateTime)) return new DateTime(2020, 1, 1).AddSeconds(rnd.Next());
			if (t.IsEnum)
			{
				Array values = Enum.GetValues(t);
				// An enum with no members gets its default value.
				return values.Length == 0 ? Activator.CreateInstance(t) : values.GetValue(rnd.Next(values.Length));
			}
			if (t == typeof(ByteArray)) return new ByteArray(new[] { (byte)rnd.Next(256), (byte)rnd.Next(256), (byte)rnd.Next(256) });
			if (t.IsArray)
			{
				// Arrays always get two elements, each made one level deeper.
				Array arr = Array.CreateInstance(t.GetElementType(), 2);
				for (int i = 0; i < arr.Length; i++) arr.SetValue(Make(t.GetElementType(), rnd, depth + 1), i);
				return arr;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(t);
				// Lists get two elements while depth is below 4, and are left empty from there on.
				for (int i = 0; i < 2 && depth < 4; i++) list.Add(Make(t.GetGenericArguments()[0], rnd, depth + 1));
				return list;
			}
			// A type with a parameterless constructor of any visibility, or a value type, is
			// constructed. Any other type is allocated with GetUninitializedObject, which runs no
			// constructor.
			object o = t.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) != null || t.IsValueType
				? Activator.CreateInstance(t, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			// Past depth 4 the object is returned as constructed, which ends the recursion through
			// types that contain themselves.
			if (depth > 4)
			{
				return o;
			}
			foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				// Skips readonly fields, delegates, interfaces, plain object fields and generic
				// types other than List.
				if (f.IsInitOnly || typeof(Delegate).IsAssignableFrom(f.FieldType) || f.FieldType.IsInterface || f.FieldType == typeof(object)
					|| (f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() != typeof(List<>)))
				{
					continue;
				}
				object current = f.GetValue(o);
				// An array the constructor already sized keeps its length and only gets new
				// elements.
				if (current is Array existing && existing.Length > 0)
				{
					for (int i = 0; i < existing.Length; i++) existing.SetValue(Make(f.FieldType.GetElementType(), rnd, depth + 1), i);
					continue;
				}
				f.SetValue(o, Make(f.FieldType, rnd, depth + 1));
			}
			// A count beside a list says how many of its elements go on the wire.
			ICollection items = t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(o)).OfType<ICollection>().FirstOrDefault();
			foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				.Where(f => items != null && f.FieldType.IsPrimitive && f.FieldType != typeof(bool) && f.Name.IndexOf("count", StringComparison.OrdinalIgnoreCase) >= 0))
			{
				// ChangeType turns the int Count into the field's own type, such as byte or short.
				f.SetValue(o, Convert.ChangeType(items.Count, f.FieldType));
			}
			return o;
		}
	}
}
