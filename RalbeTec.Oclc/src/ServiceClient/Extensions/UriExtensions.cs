namespace RalbeTec.Oclc.ServiceClient.Extensions
{
	using System;
	using System.Linq;

	/// <summary>
	/// Extensions for System.Uri objects.
	/// </summary>
	public static class UriExtensions
	{
		/// <summary>
		/// Appends a series of paths onto a base URI.
		/// </summary>
		/// <param name="uri">The base Uri to append paths to.</param>
		/// <param name="paths">The paths to append.</param>
		/// <returns>A new Uri object with the requested paths.</returns>
		public static Uri Append(this Uri uri, params string[] paths)
		{
			string newPath = paths.Aggregate(uri.AbsoluteUri, (current, path) => string.Format(
				"{0}/{1}", current.TrimEnd('/'), path.TrimStart('/')));

			return new Uri(newPath);
		}
	}
}
