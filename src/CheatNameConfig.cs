/*
 * Static lookup table of CheatNameConfig rows keyed by int. Every accessor reads the same private
 * map, so anything added through GetDictionary is seen by Get, GetKeys and GetValues.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class CheatNameConfig {
    public int Id;
    public string Name;
		public static CheatNameConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("CheatNameConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		/// <summary>
		/// Returns the live map, not a copy, so any edit made through it changes what every other
		/// accessor returns.
		/// </summary>
		public static Dictionary<int, CheatNameConfig> GetDictionary()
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
		
		public static CheatNameConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    CheatNameConfig[] values = new CheatNameConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	/// <summary>
	/// Starts empty, so Get yields null for any Id until rows are put in.
	/// </summary>
	private static Dictionary<int, CheatNameConfig> dictionary = new Dictionary<int, CheatNameConfig>();
}
