using System;

namespace Dalmevio.Text
{
	/// <summary>
	/// Splits a text at any of the delimiter characters and hands the non-empty tokens out in
	/// order.
	/// </summary>
	public class StringTokenizer
	{
		private readonly string[] tokens;
		private int next;

		public StringTokenizer(string text, string delimiters) {
			tokens = (text ?? "").Split(delimiters.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Throws InvalidOperationException when no token is left.
		/// </summary>
		public string Next() {
			if (next >= tokens.Length) {
				throw new InvalidOperationException("No more tokens.");
			}
			return tokens[next++];
		}
	}
}
