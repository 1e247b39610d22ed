namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Text.RegularExpressions;

	/// <summary>
	/// Represents text entered against a regular expression mask, which is matched character by character so that
	/// text that is only the beginning of a match can be told from text that can never match.
	/// </summary>
	/// <remarks>
	/// Masks made of characters, escapes, character classes, groups, alternation and quantifiers are matched character by character.
	/// Masks with other constructs, such as lookarounds or backreferences, are matched as a whole only, so their text is either matched or partial.
	/// </remarks>
	internal class MaskedText {

		private readonly bool isCaseSensitive;
		private readonly string mask;
		private readonly Regex regex;
		private readonly string text;
		private readonly List<Token> tokens;

		/// <summary>
		/// Initializes a new instance of the <see cref="MaskedText"/> class with empty text.
		/// </summary>
		/// <param name="mask">The regular expression mask; <c>null</c> or empty accepts any text.</param>
		public MaskedText(string mask) {
			this.mask = (string.IsNullOrEmpty(mask) ? ".*" : mask);
			this.tokens = Parse(this.mask);
			this.regex = new Regex("^(?:" + this.mask + ")$", RegexOptions.CultureInvariant);
			this.text = string.Empty;
		}

		private MaskedText(MaskedText source, string text, bool isCaseSensitive) {
			this.mask = source.mask;
			this.tokens = source.tokens;
			this.regex = (isCaseSensitive ? source.regex : new Regex(source.regex.ToString(), RegexOptions.CultureInvariant | RegexOptions.IgnoreCase));
			this.text = text ?? string.Empty;
			this.isCaseSensitive = isCaseSensitive;
		}

		/// <summary>
		/// Returns masked text holding the specified text.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="isCaseSensitive">Whether letters must match the mask's case.</param>
		public MaskedText Apply(string text, bool isCaseSensitive) {
			return new MaskedText(this, text, isCaseSensitive);
		}

		/// <summary>
		/// Returns the literal characters the mask requires after the text, followed by <c>null</c> for each character
		/// still to be typed, along the shortest way to a match.
		/// </summary>
		public IList<char?> GetCompletion() {
			List<char?> completion = new List<char?>();
			if (this.tokens == null) return completion;

			// Search breadth first from the states for the closest state that ends a match
			Dictionary<int, int> previous = new Dictionary<int, int>();
			Queue<int> queue = new Queue<int>();
			foreach (int state in this.Run(this.text)) {
				previous[state] = -1;
				queue.Enqueue(state);
			}
			int end = -1;
			while ((queue.Count > 0) && (end < 0)) {
				int state = queue.Dequeue();
				if (this.tokens[state].IsFinal) end = state;
				else {
					foreach (int next in this.tokens[state].Follow) {
						if (previous.ContainsKey(next)) continue;
						previous[next] = state;
						queue.Enqueue(next);
					}
				}
			}

			for (; (end >= 0) && (previous[end] >= 0); end = previous[end]) completion.Insert(0, this.tokens[end].Literal);
			return completion;
		}

		/// <summary>
		/// Returns how far the text matches the mask.
		/// </summary>
		public MaskMatchResult GetMatchResult() {
			if (this.tokens == null) return (this.regex.IsMatch(this.text) ? MaskMatchResult.Matched : MaskMatchResult.Partial);

			HashSet<int> states = this.Run(this.text);
			if (states.Count == 0) return MaskMatchResult.None;

			bool isMatched = false, canExtend = false;
			foreach (int state in states) {
				if (this.tokens[state].IsFinal) isMatched = true;
				if (this.tokens[state].Follow.Count != 0) canExtend = true;
			}

			if (!isMatched) return MaskMatchResult.Partial;
			return (canExtend ? MaskMatchResult.Matched : MaskMatchResult.MatchedTerminally);
		}

		/// <summary>
		/// Returns the text.
		/// </summary>
		public string GetText() {
			return this.text;
		}

		/// <summary>
		/// Returns whether the character at the specified index is a literal the mask requires there.
		/// </summary>
		/// <param name="index">The index of a character of the text.</param>
		public bool IsLiteral(int index) {
			return ((this.tokens != null) && (index < this.text.Length) && (this.GetRequiredLiteral(this.Run(this.text.Substring(0, index))) == this.text[index]));
		}

		/// <summary>
		/// Returns masked text in which a range of the text is replaced, inserting the literals the mask requires before typed characters.
		/// </summary>
		/// <param name="startIndex">The index of the first replaced character.</param>
		/// <param name="length">The number of replaced characters.</param>
		/// <param name="newText">The replacement text.</param>
		/// <param name="isCaseSensitive">Whether letters must match the mask's case.</param>
		/// <param name="caretIndex">The index after the inserted text.</param>
		/// <returns>The new masked text, or <c>null</c> if a typed character fits the mask nowhere.</returns>
		public MaskedText Replace(int startIndex, int length, string newText, bool isCaseSensitive, out int caretIndex) {
			startIndex = Math.Max(0, Math.Min(startIndex, this.text.Length));
			length = Math.Max(0, Math.Min(length, this.text.Length - startIndex));

			MaskedText typed = this.Apply(this.text.Substring(0, startIndex), isCaseSensitive);
			StringBuilder builder = new StringBuilder(typed.text);
			foreach (char c in newText ?? string.Empty) {
				if (typed.Accepts(builder.ToString() + c)) {
					builder.Append(c);
					continue;
				}

				// Insert the literals the mask requires before the typed character; a repeated group may hold literals only, so stop after as many as there are tokens
				string prefix = builder.ToString();
				HashSet<int> states = typed.Run(prefix);
				char? literal;
				for (int count = 0; (count < this.tokens.Count) && ((literal = typed.GetRequiredLiteral(states)) != null) && (literal != c); count++) {
					prefix += literal.Value;
					states = typed.Step(states, literal.Value);
				}
				if (!typed.Accepts(prefix + c)) {
					caretIndex = startIndex;
					return null;
				}
				builder.Length = 0;
				builder.Append(prefix).Append(c);
			}

			caretIndex = builder.Length;
			builder.Append(this.text.Substring(startIndex + length));
			return this.Apply(builder.ToString(), isCaseSensitive);
		}

		/// <summary>
		/// Returns whether the text is a match or the beginning of one.
		/// </summary>
		private bool Accepts(string value) {
			if (this.tokens == null) return true;
			return (this.Run(value).Count != 0);
		}

		/// <summary>
		/// Returns the literal that every state able to consume a character requires next, or <c>null</c>.
		/// </summary>
		private char? GetRequiredLiteral(HashSet<int> states) {
			char? literal = null;
			foreach (int state in states) {
				foreach (int position in this.tokens[state].Follow) {
					char? next = this.tokens[position].Literal;
					if ((next == null) || ((literal != null) && (literal != next))) return null;
					literal = next;
				}
			}
			return literal;
		}

		/// <summary>
		/// Returns the states reached after consuming the specified text.
		/// </summary>
		private HashSet<int> Run(string value) {
			HashSet<int> states = new HashSet<int> { 0 };
			foreach (char c in value) {
				states = this.Step(states, c);
				if (states.Count == 0) break;
			}
			return states;
		}

		/// <summary>
		/// Returns the states reached from the specified states by consuming one character.
		/// </summary>
		private HashSet<int> Step(HashSet<int> states, char c) {
			HashSet<int> next = new HashSet<int>();
			foreach (int state in states) {
				foreach (int position in this.tokens[state].Follow) {
					if (this.tokens[position].IsMatch(c, this.isCaseSensitive)) next.Add(position);
				}
			}
			return next;
		}

		/// <summary>
		/// Joins two pieces of the mask one after the other.
		/// </summary>
		private static Fragment Concat(List<Token> tokens, Fragment first, Fragment second) {
			foreach (int position in first.Last) tokens[position].Follow.UnionWith(second.First);
			Fragment fragment = new Fragment(first.IsOptional && second.IsOptional);
			fragment.First.AddRange(first.First);
			if (first.IsOptional) fragment.First.AddRange(second.First);
			fragment.Last.AddRange(second.Last);
			if (second.IsOptional) fragment.Last.AddRange(first.Last);
			return fragment;
		}

		/// <summary>
		/// Splits a mask into single-character tokens, each with the tokens that may follow it, or returns <c>null</c> if it has
		/// constructs other than characters, escapes, character classes, groups, alternation and quantifiers.
		/// </summary>
		/// <remarks>
		/// The first token stands for the beginning of the text and matches no character.
		/// </remarks>
		private static List<Token> Parse(string mask) {
			List<Token> tokens = new List<Token> { new Token(null, null) };
			int index = 0;
			Fragment fragment = ParseAlternation(mask, ref index, tokens);
			if ((fragment == null) || (index < mask.Length)) return null;

			tokens[0].Follow.UnionWith(fragment.First);
			tokens[0].IsFinal = fragment.IsOptional;
			foreach (int position in fragment.Last) tokens[position].IsFinal = true;
			return tokens;
		}

		/// <summary>
		/// Parses alternatives separated by <c>|</c>, up to the end of the mask or of the enclosing group.
		/// </summary>
		private static Fragment ParseAlternation(string mask, ref int index, List<Token> tokens) {
			Fragment fragment = ParseSequence(mask, ref index, tokens);
			while ((fragment != null) && (index < mask.Length) && (mask[index] == '|')) {
				index++;
				Fragment alternative = ParseSequence(mask, ref index, tokens);
				if (alternative == null) return null;
				fragment.First.AddRange(alternative.First);
				fragment.Last.AddRange(alternative.Last);
				fragment.IsOptional |= alternative.IsOptional;
			}
			return fragment;
		}

		/// <summary>
		/// Parses a single character, character class or group, without its quantifier.
		/// </summary>
		private static Fragment ParseAtom(string mask, ref int index, List<Token> tokens) {
			char c = mask[index];
			string atom;
			char? literal = null;
			if (c == '(') {
				Match group = Regex.Match(mask.Substring(index), @"^\((?!\?)|^\(\?(:|<\w+>|'\w+')");
				if (!group.Success) return null;
				index += group.Length;
				Fragment fragment = ParseAlternation(mask, ref index, tokens);
				if ((fragment == null) || (index >= mask.Length) || (mask[index] != ')')) return null;
				index++;
				return fragment;
			}
			if ((c == '^') || (c == '$')) return null;
			if (c == '\\') {
				// A backreference, an anchor or an escape of more than one character, such as \p{L} or \x41, is no single character
				if ((index + 1 >= mask.Length) || ("123456789kpPxucbBAZzG".IndexOf(mask[index + 1]) >= 0)) return null;
				char escaped = mask[index + 1];
				atom = mask.Substring(index, 2);
				if (!char.IsLetterOrDigit(escaped)) literal = escaped;
				index += 2;
			}
			else if (c == '[') {
				int end = index + 1;
				if ((end < mask.Length) && (mask[end] == '^')) end++;
				if ((end < mask.Length) && (mask[end] == ']')) end++;
				while ((end < mask.Length) && (mask[end] != ']')) end += (mask[end] == '\\' ? 2 : 1);
				if (end >= mask.Length) return null;
				atom = mask.Substring(index, end - index + 1);
				index = end + 1;
			}
			else {
				atom = (c == '.' ? "." : Regex.Escape(c.ToString()));
				if (c != '.') literal = c;
				index++;
			}

			tokens.Add(new Token(atom, literal));
			Fragment token = new Fragment(false);
			token.First.Add(tokens.Count - 1);
			token.Last.Add(tokens.Count - 1);
			return token;
		}

		/// <summary>
		/// Parses an atom and its quantifier, repeating the atom's tokens as often as the quantifier allows.
		/// </summary>
		private static Fragment ParseQuantified(string mask, ref int index, List<Token> tokens) {
			int start = index;
			Fragment atom = ParseAtom(mask, ref index, tokens);
			if (atom == null) return null;

			// Quantifier
			int minimum = 1, maximum = 1;
			if (index < mask.Length) {
				char q = mask[index];
				if (q == '?') { minimum = 0; index++; }
				else if (q == '*') { minimum = 0; maximum = int.MaxValue; index++; }
				else if (q == '+') { maximum = int.MaxValue; index++; }
				else if (q == '{') {
					Match match = Regex.Match(mask.Substring(index), @"^\{(\d+)(,(\d*))?\}");
					if (!match.Success) return null;
					minimum = int.Parse(match.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
					maximum = (!match.Groups[2].Success ? minimum : (match.Groups[3].Length == 0 ? int.MaxValue : int.Parse(match.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture)));
					index += match.Length;
				}
				if ((index < mask.Length) && (mask[index] == '?') && ((q == '?') || (q == '*') || (q == '+') || (q == '{'))) index++;
			}
			if ((minimum == 1) && (maximum == 1)) return atom;

			// Copy the atom once for each required or optional repetition; an unbounded quantifier loops on the last copy
			List<Fragment> copies = new List<Fragment> { atom };
			int count = (maximum == int.MaxValue ? Math.Max(minimum, 1) : maximum);
			while (copies.Count < count) {
				int copyIndex = start;
				copies.Add(ParseAtom(mask, ref copyIndex, tokens));
			}
			if (maximum == int.MaxValue) {
				foreach (int position in copies[count - 1].Last) tokens[position].Follow.UnionWith(copies[count - 1].First);
			}

			// Nest the optional repetitions in each other, so that each may follow only the one before it
			Fragment fragment = new Fragment(true);
			for (int i = count - 1; i >= 0; i--) {
				fragment = Concat(tokens, copies[i], fragment);
				if (i >= minimum) fragment.IsOptional = true;
			}
			return fragment;
		}

		/// <summary>
		/// Parses atoms one after the other, up to a <c>|</c> or the end of the mask or of the enclosing group.
		/// </summary>
		private static Fragment ParseSequence(string mask, ref int index, List<Token> tokens) {
			Fragment fragment = new Fragment(true);
			while ((index < mask.Length) && (mask[index] != '|') && (mask[index] != ')')) {
				char c = mask[index];
				if (((c == '^') && (index == 0)) || ((c == '$') && (index == mask.Length - 1))) {
					index++;
					continue;
				}
				Fragment atom = ParseQuantified(mask, ref index, tokens);
				if (atom == null) return null;
				fragment = Concat(tokens, fragment, atom);
			}
			return fragment;
		}

		/// <summary>
		/// A piece of the mask: the tokens that may begin and end its text, and whether its text may be empty.
		/// </summary>
		private sealed class Fragment {

			public Fragment(bool isOptional) {
				this.First = new List<int>();
				this.Last = new List<int>();
				this.IsOptional = isOptional;
			}

			public List<int> First { get; private set; }

			public bool IsOptional { get; set; }

			public List<int> Last { get; private set; }
		}

		/// <summary>
		/// A single-character pattern with the tokens that may follow it.
		/// </summary>
		private sealed class Token {

			private readonly Regex pattern;
			private readonly Regex patternIgnoreCase;

			public Token(string atom, char? literal) {
				if (atom != null) {
					this.pattern = new Regex("^" + atom + "$", RegexOptions.CultureInvariant);
					this.patternIgnoreCase = new Regex("^" + atom + "$", RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
				}
				this.Literal = literal;
				this.Follow = new HashSet<int>();
			}

			public HashSet<int> Follow { get; private set; }

			public bool IsFinal { get; set; }

			public char? Literal { get; private set; }

			public bool IsMatch(char c, bool isCaseSensitive) {
				return (isCaseSensitive ? this.pattern : this.patternIgnoreCase).IsMatch(c.ToString());
			}
		}
	}
}
