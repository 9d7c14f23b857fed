/*
 * The three verb strings REQUEST, CONTINUE and COMPLETE as constants.
 */
namespace Zalsabex.Moo {
	public static class MooVerb {
		public const string Request = "REQUEST";
		public const string Continue = "CONTINUE";
		public const string Complete = "COMPLETE";
	}
}
