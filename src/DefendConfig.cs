/*
 * Holds DefendConfig rows, several of whose fields are arrays, in a static int-keyed map. Get
 * returns the stored object itself, so those arrays are shared with every other caller.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class DefendConfig {
    public int Id;
    public int Data;
    public int[] Score;
    public int[] Army;
    public int[] MonsterId;
    public int[] Skill;
    public int Level;
    public float[] ExpPer;
    public string Drop;
    public string Attr1;
    public string Attr2;
    public string Attr3;
    public float Reward;
		public static DefendConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("DefendConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		public static Dictionary<int, DefendConfig> GetDictionary()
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
		/// Copies row references into a new array. The array is new but the rows are not, so
		/// changing a row's fields through it changes the table itself.
		/// </summary>
		public static DefendConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    DefendConfig[] values = new DefendConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	private static Dictionary<int, DefendConfig> dictionary = new Dictionary<int, DefendConfig>();
}
