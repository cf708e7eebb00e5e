/*
 * Runs every accessor test once per table, taking its rows from Tables. Each test writes rows
 * straight into the table's dictionary, calls the accessors through delegates, and removes the
 * same keys in finally. That cleanup leaves each table as it was for the next test case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The tables are static and shared, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ConfigTests {
		/// <summary>
		/// Each case holds, in parameter order: the dictionary, Get, GetKeys and GetValues as
		/// delegates, then two new rows with Ids 5 and 6. The Func casts turn the method groups
		/// into objects that fit the array.
		/// </summary>
		public static IEnumerable<object[]> Tables()
		{
		    yield return new object[] { CheatDetecConfig.GetDictionary(), (Func<int, object>)CheatDetecConfig.Get, (Func<int[]>)CheatDetecConfig.GetKeys, (Func<object[]>)CheatDetecConfig.GetValues, new CheatDetecConfig { Id = 5 }, new CheatDetecConfig { Id = 6 } };
		    yield return new object[] { CheatNameConfig.GetDictionary(), (Func<int, object>)CheatNameConfig.Get, (Func<int[]>)CheatNameConfig.GetKeys, (Func<object[]>)CheatNameConfig.GetValues, new CheatNameConfig { Id = 5 }, new CheatNameConfig { Id = 6 } };
		    yield return new object[] { ChessConfig.GetDictionary(), (Func<int, object>)ChessConfig.Get, (Func<int[]>)ChessConfig.GetKeys, (Func<object[]>)ChessConfig.GetValues, new ChessConfig { Id = 5 }, new ChessConfig { Id = 6 } };
		    yield return new object[] { ChessEventConfig.GetDictionary(), (Func<int, object>)ChessEventConfig.Get, (Func<int[]>)ChessEventConfig.GetKeys, (Func<object[]>)ChessEventConfig.GetValues, new ChessEventConfig { Id = 5 }, new ChessEventConfig { Id = 6 } };
		    yield return new object[] { CrazyConfigConfig.GetDictionary(), (Func<int, object>)CrazyConfigConfig.Get, (Func<int[]>)CrazyConfigConfig.GetKeys, (Func<object[]>)CrazyConfigConfig.GetValues, new CrazyConfigConfig { Id = 5 }, new CrazyConfigConfig { Id = 6 } };
		    yield return new object[] { DefendConfig.GetDictionary(), (Func<int, object>)DefendConfig.Get, (Func<int[]>)DefendConfig.GetKeys, (Func<object[]>)DefendConfig.GetValues, new DefendConfig { Id = 5 }, new DefendConfig { Id = 6 } };
		    yield return new object[] { DefendRewardConfig.GetDictionary(), (Func<int, object>)DefendRewardConfig.Get, (Func<int[]>)DefendRewardConfig.GetKeys, (Func<object[]>)DefendRewardConfig.GetValues, new DefendRewardConfig { Id = 5 }, new DefendRewardConfig { Id = 6 } };
		}
		
		[Theory]
		[MemberData(nameof(Tables))]
		public void GetGivesTheRowOrNullAndLogsTheMissingId(IDictionary dictionary, Func<int, object> get, Func<int[]> getKeys, Func<object[]> getValues, object row, object other)
		{
		    // Keep the real error writer so finally can put it back even when an assertion throws.
		    TextWriter error = Console.Error;
		    StringWriter log = new StringWriter();
		    dictionary[5] = row;
		    // From here on, anything written to Console.Error during Get lands in log.
		    Console.SetError(log);
		    try
		    {
		        Assert.Same(row, get(5));
		        Assert.Null(get(99));
		        // The expected text starts with the row's runtime type name, for example
		        // "ChessConfig not contains Id:99".
		        Assert.Contains(row.GetType().Name + " not contains Id:99", log.ToString());
		    }
		    finally
		    {
		        Console.SetError(error);
		        dictionary.Remove(5);
		    }
		}
		
		[Theory]
		[MemberData(nameof(Tables))]
		public void GetKeysCopiesTheIdsAndGetValuesHandsOnTheRows(IDictionary dictionary, Func<int, object> get, Func<int[]> getKeys, Func<object[]> getValues, object row, object other)
		{
		    dictionary[5] = row;
		    dictionary[6] = other;
		    try
		    {
		        int[] keys = getKeys();
		        // Sorted first because the dictionary gives no key order.
		        Array.Sort(keys);
		        Assert.Equal(new[] { 5, 6 }, keys);
		        // Changing the returned array and then calling GetKeys again checks that callers
		        // get a copy, not the table's own storage.
		        keys[0] = 99;
		        Assert.DoesNotContain(99, getKeys());
		        object[] values = getValues();
		        Assert.Equal(2, values.Length);
		        // Contains is used rather than an ordered comparison, since the order of the
		        // values follows the dictionary.
		        Assert.Contains(row, values);
		        Assert.Contains(other, values);
		    }
		    finally
		    {
		        // Removing both keys undoes the two inserts, pass or fail.
		        dictionary.Remove(5);
		        dictionary.Remove(6);
		    }
		}
}
