/*
 * Holds the rows of one config table in a static map keyed by int and serves them by Id or as
 * whole key and value arrays. Get turns a missing Id into a logged error and a null result instead
 * of an exception, so callers must check for null.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class CheatDetecConfig {
    public int Id;
    public int VipFloor;
    public int VipTop;
    public int Ban;
    public string Level;
    public string Stage;
    public string Tower;
		/// <summary>
		/// Reading dictionary[Id] throws for an absent key, and the catch turns that into null. For
		/// example, Get(7) with no key 7 logs the message with 7 and returns null.
		/// </summary>
		public static CheatDetecConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("CheatDetecConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		public static Dictionary<int, CheatDetecConfig> GetDictionary()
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
		
		public static CheatDetecConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    CheatDetecConfig[] values = new CheatDetecConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	private static Dictionary<int, CheatDetecConfig> dictionary = new Dictionary<int, CheatDetecConfig>();
}
