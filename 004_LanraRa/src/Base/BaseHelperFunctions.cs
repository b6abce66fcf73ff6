/*
 * Provides string helpers for turning point-decimal text into comma-decimal text.
 */
using System;

namespace LanraRa.Base
{
	public class BaseHelperFunctions 
	{
        /// <summary>
        /// Converts point to comma in the given input.
        /// </summary>
        /// <param name="input">the convert input</param>
        /// <returns>the converted result</returns>
        public static string pointToComma(string input)
        {
            // Replaces every point, not only the first; a null input throws.
            return input.Replace('.', ',');
        }
    }
}
