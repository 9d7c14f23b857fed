/*
 * Scores how alike two strings are on a 0 to 100 scale by two methods: a recursive count of
 * matching blocks (Compare) and Levenshtein edit distance (CompareEditDistance). Each method has a
 * Unicode variant that first runs Normalize, which strips accents and quote marks, folds dashes,
 * underscores and whitespace into single spaces, expands '&' to "and" and drops punctuation. All
 * variants compare uppercased text.
 */
using System;
using System.Text;
using System.Globalization;

namespace Eldelin {
    /*
        ported from python difflib which is turn sort of ported from
        a perl module called text::diff::levenshtein which is
        based upon NIST's implementation found here:
        http://www.nist.gov/dads/HTML/gestaltdiffobj.html
    */

    public class FuzzyStringCompare {
        public static int Compare(string a, string b) {
            a = a.ToUpper();
            b = b.ToUpper();

            // The score is twice the matched characters over the total length; e.g. "ABCD" vs
            // "ABXD" matches "AB" (4), then "CD" vs "XD" matches "D" (2), giving 6/8 = 75.
            int count = num_alike(a,b);
            double sum = a.Length+b.Length;
            return (int)(((double)count/sum)*100);
        }

        // Differs from above in that we handle more different forms of data that comes back from various
        // metadata sources
        public static int CompareUnicode(string a, string b) {
            a = Normalize(a);
            b = Normalize(b);

            int count = num_alike(a,b);
            double sum = a.Length+b.Length;
            return (int)(((double)count/sum)*100);
        }

        // Normalize the string for all forms of text, take apostrophe's and and's into account.
        public static string Normalize(string s) {
            // Split accented characters into two
            s = s.Normalize( NormalizationForm.FormD );
            bool LastWasSpace=false;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++) {
                char c = s[i];
                switch (c) {
                        // Remove common unwanted characters
                    case '\u0022':
                        continue;
                    case '\u0027':
                        continue;
                    case '\u0060':
                        continue;
                    case '\u00B4':
                        continue;
                    case '\u2018':
                        continue;
                    case '\u2019':
                        continue;
                    case '\u201C':
                        continue;
                    case '\u201D':
                        continue;
                }
                // After FormD decomposition, accents are separate non-spacing marks, so skipping
                // them leaves the base letter; "é" becomes "e".
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark) {
                    continue;
                }
                // Turn - and _ into spaces
                if (c == '-' || c == '_') {
                    c = ' ';
                }
                // Replace all whitespace with ' '
                if (char.IsWhiteSpace(c)) {
                    c = ' ';
                }
                // Removed duplicate spaces
                if ((!LastWasSpace)||(c!=' ')) {
                    LastWasSpace = (c == ' ');
                    // Replace & with and (assume that ands are collapsed into spaces at this point so smith&wesson -> smith and wesson)
                    if (c == '&') {
                        sb.Append("and");
                    }
                    else {
                        sb.Append(c);
                    }
                }
            }
            s = sb.ToString();
            // Remove punctuation, unless that would strip more than half of the string
            char[] filter = {'~',',','.',':',';','[',']','{','}','(',')','<','>','|','/','\\','?','!'};
            sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++) {
                char c = s[i];
                // Skip various punctuation (allows comparison without including certain punctuation)
                if (Array.IndexOf(filter, c) == -1) {
                    sb.Append(c);
                }
            }
            string stripped = sb.ToString();
            // Punctuation is removed only if more than half the text remains; e.g. "a.b" strips to
            // "ab" (2 > 1) and is kept, while "..x" strips to "x" (1 > 1 fails) and the original
            // is returned.
            if (stripped.Length > (s.Length / 2)) {
                s = stripped;
            }
            return s.ToUpper();
        }

        /// <summary>
        /// Returns twice the number of characters the strings share, found by taking their longest
        /// common substring and recursing separately on the parts to its left and to its right. Two
        /// different single characters score 0.
        /// </summary>
        private static int num_alike(string a, string b) {
            if (a == b) {
                return a.Length*2;
            }
            if (a.Length == 1 && b.Length == 1) {
                return 0;
            }

            if (a.Length > b.Length) {
                string temp = a;
                a = b;
                b = temp;
            }

            // After the swap a is the shorter string, so a one-character a scores 2 if it occurs
            // anywhere in b.
            if (a.Length == 1) {
                if (in_string(a,b)<0) {
                    return 0;
                }
                return 2;
            }

            string longest_common = find_gt_com(a,b);
            if (longest_common == "") {
                return 0;
            }

            int llen = longest_common.Length;
            int c = llen*2;
            int left1 = in_string(longest_common,a);
            int right1 = left1 + llen;
            int left2 = in_string(longest_common,b);
            int right2 = left2 + llen;
            string left_of_match_1 = "";
            string left_of_match_2 = "";
            string right_of_match_1 = "";
            string right_of_match_2 = "";

            if (left1 > 0) {
                left_of_match_1 = a.Substring(0, left1);
            }
            if (left2 > 0) {
                left_of_match_2 = b.Substring(0, left2);
            }

            right_of_match_1 = a.Substring(right1);
            right_of_match_2 = b.Substring(right2);

            int lnum = num_alike(left_of_match_1,left_of_match_2);
            int rnum = num_alike(right_of_match_1,right_of_match_2);
            return c+lnum+rnum;
        }

        private static int in_string(string needle, string haystack) {
            return haystack.IndexOf(needle,StringComparison.Ordinal);
        }

        /// <summary>
        /// Tries every substring of the shorter string and keeps the longest that occurs in the
        /// longer one; on ties the earliest start wins because only a strictly longer match
        /// replaces the current one.
        /// </summary>
        private static string find_gt_com(string a, string b) {
            if (a.Length > b.Length) {
                string temp = a;
                a = b;
                b = temp;
            }
            string substring = "";
            for (int l=0; l<a.Length; l++) {
                for (int i=l; i < a.Length; i++) {
                    int length = i-l+1;
                    string overlap = a.Substring(l,length);
                    if (in_string(overlap,b)!=-1 && length > substring.Length) {
                        substring = overlap;
                    }
                }
            }
            return substring;
        }

        /// <summary>
        /// Turns edit distance into a similarity percentage relative to the longer string; e.g.
        /// "KITTEN" vs "SITTING" has distance 3 over length 7, so 100 - 42 = 58.
        /// </summary>
        public static int CompareEditDistance(string a, string b) {
            a = a.ToUpper();
            b = b.ToUpper();

            return 100-(int)(((double)levenshtein_distance(a,b)/Math.Max(a.Length,b.Length))*100);
        }

        public static int CompareEditDistanceUnicode(string a, string b) {
            a = Normalize(a);
            b = Normalize(b);

            return 100-(int)(((double)levenshtein_distance(a,b)/Math.Max(a.Length,b.Length))*100);
        }

        public static int levenshtein_distance(string s, string t) {
            int n = s.Length;
            int m = t.Length;
            int[,] d = new int[n+1,m+1];

            if (n == 0) {return m;}
            if (m == 0) {return n;}

            // Row and column zero hold the cost of building a prefix from nothing, that is i
            // deletions or j insertions.
            for (int i=0; i<=n; d[i,0]=i++) { }
            for (int j=0; j<=m; d[0,j]=j++) { }

            for (int i=1; i<=n; i++) {
                for (int j=1; j<=m; j++) {
                    int cost = (t[j-1]==s[i-1])?0:1;
                    // Each cell takes the cheapest of deletion, insertion or substitution, where
                    // substitution is free when the characters match.
                    d[i,j] = Math.Min(Math.Min(d[i-1,j]+1,d[i,j-1]+1),d[i-1,j-1]+cost);
                }
            }
            return d[n,m];
        }
    }
}
