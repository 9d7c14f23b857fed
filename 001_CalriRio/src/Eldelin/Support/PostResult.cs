namespace Eldelin.Support
{
	// How LogPoster.Post went, from the server's answer.
	public enum PostResult
	{
		/// <summary>
		/// Only when the request completed without error.
		/// </summary>
		Success,
		NotFound,
		BadRequest,
		/// <summary>
		/// Any other HTTP status, timeout or exception.
		/// </summary>
		UnknownError,
	}
}
