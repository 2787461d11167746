using UnityEngine;
using System.Collections;

public static class RandFuncs {

	/// <summary>
	/// Shuffles the array in place (Fisher-Yates) with UnityEngine.Random, so Random.seed makes it
	/// repeatable.
	/// </summary>
	public static void Shuffle(int[] array) {
		for (int i = array.Length - 1; i > 0; i--) {
			// The int overload excludes the upper bound, so j is 0 to i.
			int j = UnityEngine.Random.Range(0, i + 1);
			int temp = array[i];
			array[i] = array[j];
			array[j] = temp;
		}
	}
}
