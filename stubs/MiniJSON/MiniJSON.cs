// Stand-in for MiniJSON (headless, written from src/'s calls): Json.Serialize handing on to System.Text.Json.
using System.Text.Encodings.Web;
using System.Text.Json;

namespace MiniJSON
{
	public static class Json
	{
		private static readonly JsonSerializerOptions s_options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		/// <summary>JSON text of dictionaries, lists, arrays and primitives; null gives "null".</summary>
		public static string Serialize(object obj)
		{
			if (obj == null)
			{
				return "null";
			}
			return JsonSerializer.Serialize(obj, obj.GetType(), s_options);
		}
	}
}
