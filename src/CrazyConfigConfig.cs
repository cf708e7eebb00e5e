/*
 * Int-keyed table whose rows each carry one string Value. All access goes through a single static
 * map that starts empty.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class CrazyConfigConfig {
    public int Id;
    public string Value;
		/// <summary>
		/// The catch covers every exception, but with an int key only an absent entry can throw
		/// here, which gives a logged error and a null result.
		/// </summary>
		public static CrazyConfigConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("CrazyConfigConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		public static Dictionary<int, CrazyConfigConfig> GetDictionary()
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
		
		public static CrazyConfigConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    CrazyConfigConfig[] values = new CrazyConfigConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	private static Dictionary<int, CrazyConfigConfig> dictionary = new Dictionary<int, CrazyConfigConfig>();
}
