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
	/// Masks made of characters, escapes, character classes and quantifiers are matched character by character.
	/// Masks with groups or alternation are matched as a whole only, so their text is either matched or partial.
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

			// Choose the state closest to a match
			State best = new State(-1, 0);
			int bestCost = int.MaxValue;
			foreach (State state in this.Run(this.text)) {
				int cost = 0;
				for (int i = state.Token; i < this.tokens.Count; i++) cost += Math.Max(0, this.tokens[i].Minimum - (i == state.Token ? state.Count : 0));
				if (cost < bestCost) {
					bestCost = cost;
					best = state;
				}
			}

			for (int i = Math.Max(best.Token, 0); (best.Token >= 0) && (i < this.tokens.Count); i++) {
				for (int count = (i == best.Token ? best.Count : 0); count < this.tokens[i].Minimum; count++) completion.Add(this.tokens[i].Literal);
			}
			return completion;
		}

		/// <summary>
		/// Returns how far the text matches the mask.
		/// </summary>
		public MaskMatchResult GetMatchResult() {
			if (this.tokens == null) return (this.regex.IsMatch(this.text) ? MaskMatchResult.Matched : MaskMatchResult.Partial);

			HashSet<State> states = this.Run(this.text);
			if (states.Count == 0) return MaskMatchResult.None;

			bool isMatched = false, canExtend = false;
			foreach (State state in states) {
				if (state.Token == this.tokens.Count) isMatched = true;
				else if (state.Count < this.tokens[state.Token].Maximum) canExtend = true;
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

				// Insert the literals the mask requires before the typed character
				string prefix = builder.ToString();
				HashSet<State> states = typed.Run(prefix);
				char? literal;
				while (((literal = typed.GetRequiredLiteral(states)) != null) && (literal != c)) {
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
		/// Adds the states reached from the specified state without consuming a character.
		/// </summary>
		private void AddClosure(HashSet<State> states, State state) {
			if (!states.Add(state)) return;
			if ((state.Token < this.tokens.Count) && (state.Count >= this.tokens[state.Token].Minimum)) this.AddClosure(states, new State(state.Token + 1, 0));
		}

		/// <summary>
		/// Returns the literal that every state able to consume a character requires next, or <c>null</c>.
		/// </summary>
		private char? GetRequiredLiteral(HashSet<State> states) {
			char? literal = null;
			foreach (State state in states) {
				if ((state.Token == this.tokens.Count) || (state.Count >= this.tokens[state.Token].Maximum)) continue;
				char? next = this.tokens[state.Token].Literal;
				if ((next == null) || ((literal != null) && (literal != next))) return null;
				literal = next;
			}
			return literal;
		}

		/// <summary>
		/// Returns the states reached after consuming the specified text.
		/// </summary>
		private HashSet<State> Run(string value) {
			HashSet<State> states = new HashSet<State>();
			this.AddClosure(states, new State(0, 0));
			foreach (char c in value) {
				states = this.Step(states, c);
				if (states.Count == 0) break;
			}
			return states;
		}

		/// <summary>
		/// Returns the states reached from the specified states by consuming one character.
		/// </summary>
		private HashSet<State> Step(HashSet<State> states, char c) {
			HashSet<State> next = new HashSet<State>();
			foreach (State state in states) {
				if ((state.Token < this.tokens.Count) && (state.Count < this.tokens[state.Token].Maximum) && (this.tokens[state.Token].IsMatch(c, this.isCaseSensitive)))
					this.AddClosure(next, new State(state.Token, state.Count + 1));
			}
			return next;
		}

		/// <summary>
		/// Splits a mask into quantified single-character tokens, or returns <c>null</c> if it has groups or alternation.
		/// </summary>
		private static List<Token> Parse(string mask) {
			List<Token> tokens = new List<Token>();
			int index = 0;
			while (index < mask.Length) {
				char c = mask[index];
				string atom;
				char? literal = null;
				if (((c == '^') && (index == 0)) || ((c == '$') && (index == mask.Length - 1))) {
					index++;
					continue;
				}
				if ((c == '(') || (c == ')') || (c == '|') || (c == '^') || (c == '$')) return null;
				if (c == '\\') {
					if (index + 1 >= mask.Length) return null;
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

				tokens.Add(new Token(atom, literal, minimum, maximum));
			}
			return tokens;
		}

		/// <summary>
		/// A single-character pattern with its quantifier.
		/// </summary>
		private sealed class Token {

			private readonly Regex pattern;
			private readonly Regex patternIgnoreCase;

			public Token(string atom, char? literal, int minimum, int maximum) {
				this.pattern = new Regex("^" + atom + "$", RegexOptions.CultureInvariant);
				this.patternIgnoreCase = new Regex("^" + atom + "$", RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
				this.Literal = literal;
				this.Minimum = minimum;
				this.Maximum = maximum;
			}

			public char? Literal { get; private set; }

			public int Maximum { get; private set; }

			public int Minimum { get; private set; }

			public bool IsMatch(char c, bool isCaseSensitive) {
				return (isCaseSensitive ? this.pattern : this.patternIgnoreCase).IsMatch(c.ToString());
			}
		}

		/// <summary>
		/// A position in the token list: the token reached and how many characters it has consumed.
		/// </summary>
		private struct State : IEquatable<State> {

			public State(int token, int count) : this() {
				this.Token = token;
				this.Count = count;
			}

			public int Count { get; private set; }

			public int Token { get; private set; }

			public bool Equals(State other) {
				return (this.Token == other.Token) && (this.Count == other.Count);
			}

			public override bool Equals(object obj) {
				return (obj is State) && this.Equals((State)obj);
			}

			public override int GetHashCode() {
				return (this.Token * 397) ^ this.Count;
			}
		}
	}
}
