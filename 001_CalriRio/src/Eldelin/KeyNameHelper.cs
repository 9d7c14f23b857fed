using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Base;

namespace Eldelin {
	/// <summary>
	/// Builds lowercase, ASCII-folded keys for searching, merging and sorting names.
	/// </summary>
	public static class KeyNameHelper {

		private static char[] __table;
		private static Dictionary<int,string> __secondtable;

		public static void AppendKeyChar(char c, StringBuilder sb) {
			// Characters past the table pass through unchanged. A zero entry drops the character,
			// and 0xffff means a two-letter replacement from __secondtable.
			if (c >= __table.Length) {
				sb.Append(c);
				return;
			}

			char d=__table[c];

			if (d != 0) {
				if (d == 0xffff) {
					string s;
					if (__secondtable.TryGetValue(c, out s)) {
						sb.Append(s);
						return;
					}
				}
				else {
					sb.Append(d);
				}
			}
		}

		/// <summary>
		/// Covers the first 768 code points. Whitespace becomes a space, ASCII maps to itself,
		/// listed accented Latin letters fold to base letters, and anything else above 127 maps to
		/// itself. For example, 'é' gives 'e' and 'ß' gives "ss".
		/// </summary>
		static KeyNameHelper() {
			__table=new char[768];
			__secondtable=new Dictionary<int,string>();
			for (char i=(char)0;i<__table.Length;i++) {
				StringBuilder s=new StringBuilder(2);
				if (Char.IsWhiteSpace(i)) {
					s.Append(' ');
				}
				else if (i < 128) {
					s.Append(i);
				}
				else {
					// Latin-1 Supplement
					if (i=='Æ' || i=='æ' || i=='Ǽ' || i=='ǽ') {
						s.Append("ae");
					}
					else if ((i>=0xc0 && i<=0xc5) || (i>=0xe0 && i<=0xe5) || (i>=0x100 && i<=0x105) || (i>=0x1cd && i<=0x1ce) ||
						(i>=0x1de && i<=0x1e1) || (i>=0x1fa && i<=0x1fb) || (i>=0x200 && i<=0x203)) {
						s.Append('a');
					}
					else if (i==0xdf) {
						s.Append("ss");
					}
					else {
						if (i=='Ç' || i=='ç' ||
							i=='Ć' || i=='ć' || i=='Ĉ' || i=='ĉ' || i=='Ċ' || i=='ċ' || i=='Č' || i=='č') {
							s.Append('c');
						}
						else if (i>=0x10e && i<=0x111) {
							s.Append('d');
						}
						else if ((i>=0xc8 && i<=0xcb) || (i>=0xe8 && i<=0xeb) || (i>=0x112 && i<=0x11b) || (i>=0x204 && i<=0x207) || (i>=0x228 && i<=0x229)) {
							s.Append('e');
						}
						else if (i>=0x11c && i<=0x123) {
							s.Append('g');
						}
						else if (i>=0x124 && i<=0x127) {
							s.Append('h');
						}
						else if (i==0x132 || i==0x133) {
							s.Append("ij");
						}
						else if ((i>=0xcc && i<=0xcf) || (i>=0xec && i<=0xef) || (i>=0x128 && i<=0x131) || (i>=0x1cf && i<=0x1d0) || (i>=0x208 && i<=0x20b)) {
							s.Append('i');
						}
						else if (i>=0x134 && i<=0x135) {
							s.Append('j');
						}
						else if (i>=0x136 && i<=0x138) {
							s.Append('k');
						}
						else if (i>=0x139 && i<=0x142) {
							s.Append('l');
						}
						else if (i==0xb5) {		// some folks consider micron to canonically lowercase as mu, which is kinder
							s.Append("mu");
						}
						else {
							if (i=='Ñ' || i=='ñ' ||
								i=='Ń' || i=='ń' || i=='Ņ' || i=='ņ' || i=='Ň' || i=='ň' || i=='ŉ' || i=='Ŋ' || i=='ŋ') {
								s.Append('n');
							}
							else if (i==0x152 || i==0x153) {
								s.Append("oe");
							}
							else if ((i>=0xd2 && i<=0xd6) || (i>=0xf2 && i<=0xf6) || i==0xba || i==0xb0 || i==0xd8 || i==0xf8 || i==0xba || i==0xb0 || (i>=0x14c && i<=0x151) || (i>=0x1d1 && i<=0x1d2) || (i>=0x1ea && i<=0x1eb) || (i>=0x20c && i<=0x20f) || (i>=0x22a && i<=0x231)) {
								s.Append('o');
							}
							else if (i>=0x154 && i<=0x159) {
								s.Append('r');
							}
							else if (i==0xdf) {
								s.Append("ss");
							}
							else if ((i>=0x15a && i<=0x161) || i==0xdf) {
								s.Append('s');
							}
							else if (i>=0x162 && i<=0x167) {
								s.Append('t');
							}
							else if ((i>=0xd9 && i<=0xdc) || (i>=0xf9 && i<=0xfc) || i==0xb5 || (i>=0x168 && i<=0x173) || (i>=0x1d3 && i<=0x1dc) || (i>=0x214 && i<=0x217)) {
								s.Append('u');
							}
							else if (i>=0x174 && i<=0x175) {
								s.Append('w');
							}
							else if (i>=0x176 && i<=0x178) {
								s.Append('y');
							}
							else if (i>=0x179 && i<=0x17f) {
								s.Append('z');
							}
						}
					}
				}

				if (s.Length==0) {
					if (i > 127) {
						__table[i]=i;
					}
					else {
						__table[i]=(char)0;
					}
				}
				else if (s.Length==1) {
					__table[i]=s[0];
				}
				else if (s.Length==2) {
					// Two letters cannot fit in one char, so the slot holds 0xffff and the text
					// goes in __secondtable.
					__table[i]=(char)0xffff;
					__secondtable[i]=s.ToString();
				}

			}
		}

		/// <summary>
		/// index[k] is the position of the character that produced key character k, plus one final
		/// entry for the end. For example, "Æb" gives key "aeb" and index {0,0,1,2}.
		/// </summary>
		public static string DefaultSearchKeyWithIndex(string name, out int[] index) {
			if (name == null) {
				index=null;
				return null;
			}

			StringBuilder sb=new StringBuilder();
			int n=0;
			List<int> startindex=new List<int>();

			string defaultsearchkey=name.Trim().ToLowerInvariant();

			for (int i=0;i<defaultsearchkey.Length;i++) {
				char c=defaultsearchkey[i];
				if (Char.IsPunctuation(c) || Char.IsSymbol(c)) {
					if (c=='\'' && n>0 && Char.IsLetter(name[n-1]) && n<name.Length-1 && Char.IsLetter(name[n+1])) {
						startindex.Add(n);
						n++;
						continue;
					}
					else {
						c=' ';
					}
				}

				c=Char.ToLowerInvariant(c);

				AppendKeyChar(c, sb);

				while (startindex.Count < sb.Length) {
					startindex.Add(n);
				}

				n++;
			}

			startindex.Add(n);
			index=startindex.ToArray();

			return sb.ToString();
		}

		public static string DefaultSearchKey(string name, string sharememory=null) {
			if (name==null)
				return null;
			if (name.Length==0)
				return "";

			// If every character is punctuation or a symbol, the name is only lowercased and
			// trimmed.
			bool need_handle_punctuation=false;
			foreach (char c in name) {
				if (!need_handle_punctuation && !Char.IsPunctuation(c) && !Char.IsSymbol(c)) {
					need_handle_punctuation=true;
					break;
				}
			}
			if (!need_handle_punctuation) {
				return name.ToLowerInvariant().Trim();
			}

			StringBuilder sb=new StringBuilder();

			if (Char.IsWhiteSpace(name[0]) || Char.IsWhiteSpace(name[name.Length-1])) {
				name=name.Trim();
			}

			int i=0;

			foreach (char ch in name) {
				char c=ch;

				// apostrophes and periods with letters on either side are dropped,
				// since there are cases of "Dr.Dre"
				if (c=='.' || c=='\'') {
					// For example, "Don't" gives "dont", but "'90s" keeps its apostrophe because
					// nothing comes before it.
					if (i>0 && Char.IsLetter(name[i-1]) && i<name.Length-1 && Char.IsLetter(name[i+1])) {
						i++;
						continue;
					}
				}

				c=char.ToLowerInvariant(c);

				AppendKeyChar(c, sb);

				i++;
			}

			string r=sb.ToString();

			// Returning sharememory when the keys are equal lets callers keep one string instance
			// per key.
			if (r==sharememory) {
				return sharememory;
			}
			else {
				return r;
			}
		}

		/// <summary>
		/// Lowercases, turns " nr." and " nr " into " no." and " no ", cuts a trailing (...) or
		/// [...], then drops punctuation, symbols and whitespace. For example, "Sonata Nr. 5
		/// (Live)" gives "sonatano5".
		/// </summary>
		public static string DefaultWorkMergeKey(string name, string sharememory=null) {
			if (name==null)
				return null;
			if (name.Length==0)
				return "";

			name=name.ToLowerInvariant().Replace(" nr.", " no.").Replace(" nr ", " no ");

			// trim off () or [] at the end; kludgey
			if (name.EndsWith(")")) {
				int i=name.LastIndexOf('(');
				// i>0 keeps a name that is entirely bracketed, such as "(live)", from being cut to
				// empty.
				if (i>0) {
					name=name.Substring(0, i).Trim();
				}
			}
			else if (name.EndsWith("]")) {
				int i=name.LastIndexOf('[');
				if (i>0) {
					name=name.Substring(0, i).Trim();
				}
			}

			StringBuilder sb=new StringBuilder();

			if (name.Length>0 && (Char.IsWhiteSpace(name[0]) || Char.IsWhiteSpace(name[name.Length-1]))) {
				name=name.Trim();
			}

			foreach (char ch in name) {
				char c=ch;

				if (Char.IsPunctuation(c) || Char.IsSymbol(c)) {
					c=' ';
				}

				if (!Char.IsWhiteSpace(c)) {
					AppendKeyChar(c, sb);
				}
			}
			string s=sb.ToString();
			if (s==sharememory) {
				return sharememory;
			}
			else {
				return s;
			}
		}

		/// <summary>
		/// Drops punctuation, symbols and whitespace but applies no number or bracket rules. For
		/// example, "The Beatles!" gives "thebeatles".
		/// </summary>
		public static string DefaultMergeKey(string name, string sharememory=null) {
			if (name==null)
				return null;
			if (name.Length==0)
				return "";

			StringBuilder sb=new StringBuilder();

			if (Char.IsWhiteSpace(name[0]) || Char.IsWhiteSpace(name[name.Length-1])) {
				name=name.Trim();
			}

			foreach (char ch in name) {
				char c=ch;

				if (Char.IsPunctuation(c) || Char.IsSymbol(c)) {
					c=' ';
				}

				c=Char.ToLowerInvariant(c);

				if (!Char.IsWhiteSpace(c)) {
					AppendKeyChar(c, sb);
				}
			}
			string s=sb.ToString();
			if (s==sharememory) {
				return sharememory;
			}
			else {
				return s;
			}
		}

		public static bool SortKey_IsSkipChar(char c) {
			return c=='.' || c==',' || c==':' || c=='\'' || c=='"';
		}

		private static char SortKey_TranslateChar(char c) {
			switch (c) {
				case '-': // same as space
					return ' ';
				case '¿': // convert both of these to normal punctiation
					return '?';
				case '¡':
					return '!';
				default:
					return c;
			}
		}

		// This is for sort ordering. It downcases, converts punctuation and symbols to spaces
		// and skips certain special punctuation. It replaces latin1 with ascii.
		// If the name is actually a file path, is_path allows "/" and "\" to pass through
		// to preserve the path (for now).
		//
		// Treatment of punctuation is as follows:
		//     * apostrophes that appear inside words are skipped, it appears as if they never existed
		//          in the name. (aren't becomes arent instead of aren_t).
		//     * apostrophes that appear at the start of the word are converted to a space as all
		//          other punctuation is (so as to keep words seperate).
		//     * periods are always skipped
		//     * all other punctuation is converted to spaces, ensuring a single space between any
		//          punctuation and any word without causing double word breaks (breaks at _ are double
		//          whitespace (and thus double underscore) due to decodefname/processtextvalue).
		/// <param name="name">The key to process.</param>
		/// <param name="is_path">Whether the key is a path (allows preservation of / and \ as real folder characters).</param>
		public static string DefaultSortKey(string name, bool is_path=false) {

			if (name==null)
				return null;

			StringBuilder sb=new System.Text.StringBuilder();
			char last_added=' ';
			int n=-1;
			name=name.Trim().ToLowerInvariant();
			// Stays false until the first character that is neither punctuation nor a symbol.
			// Until then punctuation is not turned into spaces, so "!!!" stays "!!!".
			bool debounce_punct=false;
			foreach (char d in name) {
				char c=d;
				n++;

				if (Char.IsPunctuation(c) || Char.IsSymbol(c)) {
					if (debounce_punct) {

						// embedded apostrophes count
						if (c=='\'' && n>0 && Char.IsLetter(name[n-1]) && n<name.Length-1 && Char.IsLetter(name[n+1])) {
							continue;
						}

						if (is_path) {
							// Folders have slashes, we must preserve these when sorting for Location view - but we only
							// need to know it's a path - it can contain slashes embeeded in names that we don't.
							// So we can convert to the filename the file will be stored as - a forwards slash.
							if (c=='\\') {
								c='/';
							}
							else if (c != '/') {
								c=' ';
							}
						}
						else {
							c=' ';
						}
					}
				}
				else {
					debounce_punct=true;
				}

				switch ((int)c) {
					case 161: c='!'; break;
					case 191: c='?'; break;
				}

				c=SortKey_TranslateChar(c);

				// We want punctuation to appear attached to the end of words, but not at the start
				// this function naturally adds a space as punctuation at the start, so we must check for it and skip.
				if (SortKey_IsSkipChar(c)) {
					continue;
				}

				// Collapses runs of whitespace. last_added starts as a space, so leading
				// whitespace is dropped too.
				if (Char.IsWhiteSpace(c) && Char.IsWhiteSpace(last_added)) {
					continue;
				}

				AppendKeyChar(c, sb);
				if (sb.Length > 0)
					 last_added=sb[sb.Length - 1];
			}
			string r=sb.ToString();

			// A leading "the " is removed after folding, so "The Who" sorts as "who".
			if (r.StartsWith("the ")) {
				r=r.Substring(4);
			}

			// name cannot have a zero length or keymanager can't cope
			if (r.Length==0) {
				r="_";
			}

			return r;
		}

		[Obsolete("Use KeyNameHelper.DefaultSortKey instead")]
		public static string DefaultKeyName(string name) {
			return DefaultSortKey(name);
		}

		[Obsolete("Use KeyNameHelper.DefaultSortKey instead")]
		public static string DefaultKeyName(string name, ref string keyname) {
			return DefaultSortKey(name, ref keyname);
		}

		public static string DefaultSortKey(string name, ref string cache) {
			// Computes once into cache. A null result is recomputed on every call, since null
			// marks an empty cache.
			if (cache!=null) {
				return cache;
			}
			
			return cache=DefaultSortKey(name);
		}

		public static string DefaultSearchKey(string name, ref string cache) {
			if (cache!=null) {
				return cache;
			}

			return cache=DefaultSearchKey(name, null);
		}

		public static string DefaultMergeKey(string name, ref string cache) {
			if (cache!=null) {
				return cache;
			}

			return cache=DefaultMergeKey(name, null);
		}

	}

	public static class Munge {

		private static string[] _various_artists_strings = new string[] {
			"various",
			"various artists",
			"various artist",
			"unknown artist",
			"artisti vari",
			"v.a.",
			"va",
			"artistes divers",
			"artistas variados",
			"blandade artister",
			"diverse artists",
			"multiple artists",
			"various recording",
			"various recordings",
			"various composers",
			"various soundtrack",
			"misc",
			"sampler",
			"karaoke",
			"compilation",
			"unknown",
			"verschillende artiesten"
		};

		private static string[] _unknown_composer_strings = new string[] {
			"unknown composer",
			"various composers"
		};

		private static HashSet<string> _various_artists_hash=new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private static HashSet<string> _unknown_composer_hash=new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		static Munge() {
			foreach (string s in _various_artists_strings) {
				_various_artists_hash.Add(s);
			}
			foreach (string s in _unknown_composer_strings) {
				_unknown_composer_hash.Add(s);
			}
		}

		public static bool IsVariousArtistsString(string s) {
			if (s==null) {
				return false;
			}
			// Matches the whole string, ignoring case, so "Various Artists" matches but "Various
			// Artists Vol. 2" does not.
			return _various_artists_hash.Contains(s);
		}

		public static bool IsUnknownComposerString(string s) {
			if (s==null) {
				return false;
			}
			return _unknown_composer_hash.Contains(s);
		}

		public static bool IsPerformerNameSoundtrack(string s) {
			return IsSoundtrackCommon(s);
		}
		public static bool IsAlbumTitleSoundtrack(string s) {
			return IsSoundtrackCommon(s);
		}

		/// <summary>
		/// Matches "soundtrack" anywhere, or "ost" as a separate word after position 0. For
		/// example, "Film OST" matches, while "Ghost" and "OST Hits" do not.
		/// </summary>
		private static bool IsSoundtrackCommon(string s) {
			if (s.IndexOf("soundtrack", StringComparison.OrdinalIgnoreCase) != -1) {
				return true;
			}

			int i=s.IndexOf("ost", StringComparison.OrdinalIgnoreCase);
			if (i>0 && !Char.IsLetterOrDigit(s[i-1]) && ((i+3) == s.Length || !Char.IsLetterOrDigit(s[i+3]))) {
				return true;
			}

			return false;
		}
	}

	public class IPC {
	    public delegate void MessageHandler(string message);
	}

}
