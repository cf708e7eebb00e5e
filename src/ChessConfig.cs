/*
 * Keeps config rows keyed by int in one static map. Get fetches a single row, while GetKeys and
 * GetValues copy the map's keys or rows into new arrays sized to its current count.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class ChessConfig {
    public int Id;
    public int Level;
    public int Boss;
    public int BossLv;
    public string BossAttr;
    public string Drop;
    public int EventFloor;
    public int EventRoof;
    public int TimePct;
    public int DiamondPct;
    public int AttrPct;
    public int DropPct;
		public static ChessConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("ChessConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		public static Dictionary<int, ChessConfig> GetDictionary()
		{
		    return dictionary;
		}
		
		/// <summary>
		/// The array is sized from Keys.Count and filled from index 0, so it holds exactly one slot
		/// per key. Its order follows the dictionary's enumeration, not sorted Id order.
		/// </summary>
		public static int[] GetKeys()
		{
		    int count = dictionary.Keys.Count;
		    int[] keys = new int[count];
		    dictionary.Keys.CopyTo(keys,0);
		    return keys;
		}
		
		public static ChessConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    ChessConfig[] values = new ChessConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	private static Dictionary<int, ChessConfig> dictionary = new Dictionary<int, ChessConfig>();
}
