using System;
using System.Collections;
using System.IO;
using LitJson;

/// <summary>
/// The caller's part: fills the table named by the first argument from a JSON array of rows, then
/// reads it back. Run as: TABLE ROWS.json ID...
/// </summary>
public class Program {
		static void Main(string[] args)
		{
		    Type type = typeof(ChessConfig).Assembly.GetType(args[0]);
		    IDictionary dictionary = (IDictionary)type.GetMethod("GetDictionary").Invoke(null, null);
		    Array rows = (Array)JsonMapper.ToObject(File.ReadAllText(args[1]), type.MakeArrayType());
		    foreach (object row in rows)
		    {
		        dictionary[type.GetField("Id").GetValue(row)] = row;
		    }
		    int[] keys = (int[])type.GetMethod("GetKeys").Invoke(null, null);
		    Array values = (Array)type.GetMethod("GetValues").Invoke(null, null);
		    Console.WriteLine("keys: " + string.Join(",", keys));
		    Console.WriteLine("rows: " + values.Length);
		    for (int i = 2; i < args.Length; i++)
		    {
		        object row = type.GetMethod("Get").Invoke(null, new object[] { int.Parse(args[i]) });
		        Console.WriteLine(args[i] + ": " + (row == null ? "null" : JsonMapper.ToJson(row)));
		    }
		}
}
