/*
 * Tests whether one string contains another, letting accented and other non-ASCII code points in
 * the outer string stand for plain ASCII letters in the inner one. Contains lowercases the inner
 * string and hands it on to _Contains, which tries every start position in the outer string and
 * walks the inner string from there. ASCII outer characters are lowered through a 128-entry table
 * that the static constructor fills once, and are then compared exactly. Other outer characters go
 * through a switch keyed on the inner letter, where each case accepts only the code points it
 * lists.
 */
using System;


namespace Eldelin
{
    //! @brief Tests whether strings include a substring testing loosely for similar codepoints, in the latin1 extended a range
    //!
    //! ie. allows case insentive combined with unicode char matching
    public static class UnicodeSubstringHelper
    {
        /// <summary>
        /// Holds the lowercase form of each ASCII code from 0 to 127, indexed by the code itself;
        /// only _char_ToLower reads it.
        /// </summary>
        private static char[] __lowertable = new char[128];
        static UnicodeSubstringHelper()
        {
            // Filled once with Char.ToLower, which uses the current culture, so each later lookup
            // costs one array index.
            for (int i = 0; i < __lowertable.Length; ++i) {
                __lowertable[i] = Char.ToLower((char)i);
            }
        }
        //! @brief If innerstring is matched in an case insensitive manner (within the lating ranges) within outerstring
        //!
        //! @param outerstring The string to scan within
        //! @param innerstring The substring to search for, in lower case
        //! @return Whther innerstring was present
        public static bool ContainsInnerStringMustBeLowercase(String outerstring, String innerstring)
        {
            // No lowering happens on this path: an uppercase ASCII inner character can never equal
            // a lowered outer character, so such a search fails.
            return _Contains(outerstring, innerstring);
        }
        /// <summary>
        /// Lowercases innerstring first; a null innerstring throws here before any search starts.
        /// </summary>
        public static bool Contains(String outerstring, String innerstring) { return ContainsInnerStringMustBeLowercase(outerstring, innerstring.ToLower()); }
        // these are the equiv of reversing UnicodeData.txt...
      //https://ssl.icu-project.org/repos/icu/data/trunk/unicode/UnicodeData.txt
        public static bool _Contains(String outerstring, String innerstring)
        {
            // Naive search: for each start i in outerstring, the inner loop moves outerpos and
            // innerindex forward together, and the first start where every inner character is
            // accounted for returns true. An empty innerstring matches anything, even an empty
            // outerstring, while an empty outerstring with a non-empty innerstring returns false.
            // The cost is up to the outer length times the inner length in comparisons.
            if (innerstring.Length == 0) return true;
            for (int i = 0; i < outerstring.Length; i++) {
                bool haseverything=true;
                int outerpos = i;
                for (int innerindex = 0; innerindex < innerstring.Length; innerindex++) {
                    // Running out of outer characters before the inner string ends means this
                    // start position cannot match.
                    if (outerpos >= outerstring.Length) {
                        haseverything = false;
                        break;
                    }
                    char innerchar = innerstring[innerindex];
                    // Lookahead for the two-letter cases below; '\0' marks that the current inner
                    // character is the last one.
                    char nextchar = innerindex == innerstring.Length - 1 ? '\0' : innerstring[innerindex+1];
                    int outerindex = outerpos++;
                    // outerpos has already moved on, so each pass uses up exactly one outer
                    // character.
                    char outerchari = _char_ToLower(outerstring[outerindex]);
                  //search elsewhere: http://unicode.org/Public/UNIDATA/UnicodeData.txt
                    if (outerchari < 128) {
                        if (outerchari == innerchar) continue;
                        haseverything = false; break;
                    }
                    // Code points 0x300 to 0x3FF are accepted without looking at innerchar;
                    // because continue still advances innerindex, such an outer character uses up
                    // one inner character, whatever it is.
                    if (outerchari >= 0x300 && outerchari <0x400) {
                        //0x400 is cyrillic
                        //http://unicode.org/charts/PDF/U0300.pdf
                        continue; //basically ignore these
                    }
                    // From here on the outer character is 128 or above and is not lowered, and the
                    // case for innerchar lists which outer code points may stand for it. Any inner
                    // character without its own case fails, including one that is itself
                    // non-ASCII, so an exact non-ASCII match does not count.
                    switch (innerchar) {
                        case 'a':
                            switch (outerchari) {
                            case '\u00C6':
                            case '\u00E6':
                            case '\u01FC':
                            case '\u01FD':
                                // Two-for-one match: when the next inner character is 'e', the
                                // innerindex++ here plus the loop's own increment use up both, so
                                // inner "ae" matches the single outer 0xE6. Without a following
                                // 'e', the range test below also rejects these code points.
                                if (nextchar == 'e') {
                                    innerindex++; continue;
                                }
                                else { haseverything=false;break; }
                            }
                            // Accepted as 'a' only inside these closed ranges; any other value
                            // ends this start position.
                            if (!( (outerchari>=   0xC0 && outerchari <= 0xC5)
                                || (outerchari >=  0xE0 && outerchari <= 0xE5)
                                || (outerchari >= 0x100 && outerchari <= 0x105)
                                || (outerchari >= 0x1CD && outerchari <= 0x1CE)
                                || (outerchari >= 0x1D3 && outerchari <= 0x1E1)
                                || (outerchari >= 0x1FA && outerchari <= 0x1FB)
                                || (outerchari >= 0x200 && outerchari <= 0x203)
                                )) haseverything = false;
                            break;
                        case 'b':
                            // Only the single code point 0xDF is accepted for 'b'.
                            if (outerchari != 0xdf) {
                                haseverything = false; break;
                            }
                            break;
                        case 'c':
                            // 0xC7 and 0xE7 pass at once; the default arm checks the remaining
                            // range.
                            switch (outerchari) {
                                case '\u00C7':
                                case '\u00E7':
                                break;
                                default:
                                    if (!(
                                        (outerchari >= 0x106 && outerchari <= 0x10D)
                                    )) haseverything = false;
                                    break;
                            }
                          break;
                        case 'd':
                            if (!(
                                (outerchari >= 0x10E && outerchari <= 0x111) 
                            )) haseverything = false;
                            break;
                        case 'e':
                            if (
                              !((outerchari >= 0xC8 && outerchari <= 0xCB)
                              || (outerchari >= 0xE8 && outerchari <= 0xEB)
                              || (outerchari >= 0x112 && outerchari <= 0x11B)
                              || (outerchari >= 0x204 && outerchari <= 0x207)
                              || (outerchari >= 0x228 && outerchari <= 0x229)
                            )) haseverything = false; break;
                        case 'g':
                            if (
                              !((outerchari >= 0x11C && outerchari <= 0x123)
                            )) haseverything = false; break;
                        case 'h':
                            if (!(
                              (outerchari >= 0x124 && outerchari <= 0x127)
                            )) haseverything = false; break;
                        case 'i':
                            if (outerchari == 0x132 || outerchari == 0x133) {
                                // Same two-for-one rule as for "ae": 0x132 or 0x133 uses up inner
                                // "ij" together, and fails if the next inner character is not 'j'.
                                if (nextchar == 'j') {
                                    innerindex++; continue;
                                } else haseverything = false; break;
                            } else if (!(
                              (outerchari >= 0xCC && outerchari <= 0xCF)
                              || (outerchari >= 0xEC && outerchari <= 0xEF)
                              || (outerchari >= 0x128 && outerchari <= 0x131)
                              || (outerchari >= 0x1cf && outerchari <= 0x1D0)
                              || (outerchari >= 0x208 && outerchari <= 0x20b)
                            )) haseverything = false; break;
                        case 'j':
                            if (!(
                              (outerchari >= 0x134 && outerchari <= 0x135)
                            )) haseverything = false; break;
                        case 'k':
                            if (!(
                              (outerchari >= 0x136 && outerchari <= 0x138)
                            )) haseverything = false; break;
                        case 'l':
                            if (!(
                              (outerchari >= 0x139 && outerchari <= 0x142)
                            )) haseverything = false; break;
                        case 'm':
                            // 0xB5 followed by inner 'u' uses up "mu"; apart from that pair, 'm'
                            // has no accepted non-ASCII form.
                            if (outerchari == 0xb5) {
                                if (nextchar == 'u') {
                                    innerindex++; continue;
                                } else { haseverything = false; break; }
                            }
                            haseverything = false;
                            break;
                        case 'n':
                            switch (outerchari) {
                                case '\u00D1':
                                case '\u00f1':
                                    break;
                                default:
                                    if (!(
                                      (outerchari >= 0x143 && outerchari <= 0x14B)
                                    )) haseverything = false; break;
                            }
                            break;
                        case 'o':
                            // 0x152 and 0x153 use up inner "oe". They also lie inside the 0x14C to
                            // 0x153 range below, but that test is never reached for them.
                            if (outerchari == 0x152 || outerchari == 0x153) {
                                if (nextchar == 'e') {
                                    innerindex++; continue;
                                } else haseverything = false; break;
                            } else if (!(
                                 (outerchari >= 0xD2 && outerchari <= 0xD6)
                              || (outerchari >= 0xF2 && outerchari <= 0xF6)
                              || (outerchari == 0xba)
                              || (outerchari == 0xb0)
                              || (outerchari == 0xd8)
                              || (outerchari == 0xf8)
                              || (outerchari == '\u00BA')
                              || (outerchari == '\u00B0')
                              || (outerchari >= 0x14c && outerchari <= 0x153)
                              || (outerchari >= 0x1d1 && outerchari <= 0x1d2)
                              || (outerchari >= 0x1ea && outerchari <= 0x1eb)
                              || (outerchari >= 0x20c && outerchari <= 0x20f)
                              || (outerchari >= 0x22a && outerchari <= 0x231)
                            )) haseverything = false; break;
                        case 'r':
                            if (!(
                               (outerchari >= 0x154 && outerchari <= 0x159)
                            )) haseverything = false; break;
                        case 's':
                            // 0xDF followed by inner 's' uses up "ss" as one outer character;
                            // otherwise 0xDF still counts as a single 's', as do 0x15A to 0x161.
                            if(outerchari == 0xdf && nextchar == 's') {
                                innerindex++; continue;
                            }
                            if (!(
                                (outerchari >= 0x15a && outerchari <= 0x161)
                            )) {
                                if (outerchari != 0xdf) {
                                    haseverything = false;
                                }
                            }
                            break;
                        case 't':
                            if (!(
                                (outerchari >= 0x162 && outerchari <= 0x167)
                            )) haseverything = false; break;
                        case 'u':
                            // 0xB5 is accepted as a lone 'u' here, in addition to the "mu" pair
                            // handled under 'm'.
                            if(!( (outerchari >= 0xD9 && outerchari <= 0xDC)
                               || (outerchari >= 0xF9 && outerchari <= 0xFC)
                               || (outerchari == 0xb5)
                               || (outerchari >= 0x168 && outerchari <= 0x173)
                               || (outerchari >= 0x1D3 && outerchari <= 0x1DC)
                               || (outerchari >= 0x214 && outerchari <= 0x217)
                            )) haseverything = false; break;
                        case 'w':
                            if (!(
                                outerchari >= 0x174 && outerchari <=  0x175
                            )) haseverything = false; break;
                        case 'y':
                            if (!(
                                outerchari >= 0x176 && outerchari <=  0x178
                            )) haseverything = false; break;
                        case 'z':
                            if (!(
                                outerchari >= 0x179 && outerchari <=  0x17f
                             )) haseverything = false; break;
                        // A non-ASCII outer character may match '?' or '!' only through these
                        // single code points; the ASCII forms were already compared above.
                        case '?':
                            if (outerchari != 0xbf) {
                                haseverything = false; break;
                            }
                            break;
                        case '!':
                            if (outerchari != 0xa1) {
                                haseverything = false; break;
                            }
                            break;
                        case 'f':
                        case 'p':
                        case 'q':
                        case 'v':
                        case 'x':
                        default:
                            haseverything = false;
                            break;
                    } 
                    // since we already made the == tests above, only break the inner loop if we know we need to
                    if (!haseverything)
                        break;
                }
                // haseverything is still true only when the inner loop ran to its end, so the
                // match starting at i is complete.
                if (haseverything) return true;
            }
            // No start position matched.
            return false;
        }
        /// <summary>
        /// Lowers only ASCII through the table; characters at 128 or above come back unchanged, so
        /// the switch above sees the uppercase and lowercase non-ASCII forms as distinct code
        /// points.
        /// </summary>
        private static char _char_ToLower(char p)
        {
            if (p < 128) {
                return __lowertable[p];
            }
            return p;
        }
    }
}
