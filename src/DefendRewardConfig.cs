/*
 * Static lookup of DefendRewardConfig rows by int Id. The whole table is also available either as
 * the live map or as new key and row arrays.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;
using System;

[Serializable]
public class DefendRewardConfig {
    public int Id;
    public int RankMax;
    public int RankMin;
    public string Desc;
    public string RewardWin;
    public string RewardFail;
		public static DefendRewardConfig Get(int Id)
		{
		    try
		    {
		        return dictionary[Id];
		    }
		    catch (Exception)
		    {
		        Debug.LogError("DefendRewardConfig not contains Id:" + Id);
		        return null;
		    }
		}
		
		public static Dictionary<int, DefendRewardConfig> GetDictionary()
		{
		    return dictionary;
		}
		
		/// <summary>
		/// On an empty map the count is zero, so this returns an empty array rather than null; only
		/// Get returns null.
		/// </summary>
		public static int[] GetKeys()
		{
		    int count = dictionary.Keys.Count;
		    int[] keys = new int[count];
		    dictionary.Keys.CopyTo(keys,0);
		    return keys;
		}
		
		public static DefendRewardConfig[] GetValues()
		{
		    int count = dictionary.Values.Count;
		    DefendRewardConfig[] values = new DefendRewardConfig[count];
		    dictionary.Values.CopyTo(values,0);
		    return values;
		}
	/// <summary>
	/// Empty at start, so GetKeys and GetValues return empty arrays and Get returns null until rows
	/// are added.
	/// </summary>
	private static Dictionary<int, DefendRewardConfig> dictionary = new Dictionary<int, DefendRewardConfig>();
}
