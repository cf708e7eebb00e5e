// A stand-in for Unity's engine, which is not here: only what src/ calls, so that the tables build
// and run outside Unity.
using System;

namespace UnityEngine {
public class Debug {
		public static void LogError(object message)
		{
		    Console.Error.WriteLine(message);
		}
}
}
