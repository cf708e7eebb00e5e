/*
 * Serves ChessEventConfig rows by int Id from a static map, either one at a time through Get or
 * all at once as arrays. A missing Id is logged and returned as null rather than thrown.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class ChessEventConfig {
    public int Id;
    public string Name;
    public int Type;
    public int Weight;
    public int Icon;
    public string Desc;
    public int Time;
    public int Diamond;
    public string Attr;
    public string Drop;
		public static ChessEventConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("ChessEventConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		public static Dictionary<int, ChessEventConfig> GetDictionary()
		{
		    return dictionary;
		}
		
		public static int[] GetKeys()
		{
		    int count = dictionary.Keys.Count;
		    int[] keys = new int[count];
		    dictionary.Keys.CopyTo(keys,0);
		    return keys;
		}
		
		/// <summary>
		/// Values enumerate in the same order as Keys, so GetValues()[i] is the row stored under
		/// GetKeys()[i], as long as the map is not changed between the two calls.
		/// </summary>
		public static ChessEventConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    ChessEventConfig[] values = new ChessEventConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	private static Dictionary<int, ChessEventConfig> dictionary = new Dictionary<int, ChessEventConfig>();
}
