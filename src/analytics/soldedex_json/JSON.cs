/*
 * Turns any object into a JSON string using Newtonsoft.Json, indented or on one line.
 */
using Newtonsoft.Json;

namespace Soldedex.json
{
	public static class JSON
	{
		public static string ToJSON(System.Object obj, bool pretty)
		{
			return JsonConvert.SerializeObject(obj, pretty ? Formatting.Indented : Formatting.None);
		}
	}
}
