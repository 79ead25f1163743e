/*
 * Reads an embedded resource from an assembly by its full manifest name, as a stream, as text or
 * as Base64. GetStream checks its arguments and throws ArgumentException when the resource is
 * missing. The other two methods build on it and dispose the stream.
 */
using System;
using System.IO;
using System.Reflection;
using TBS.Utils;

namespace Allaren.Framework
{
	public static class ResourceHelper
	{
		public static Stream GetStream(Assembly assembly, string resourceFullName)
		{
			Guard.ArgumentNotNull(assembly, nameof(assembly));
			Guard.ArgumentNotNullOrWhiteSpace(resourceFullName, nameof(resourceFullName));

			var stream = assembly.GetManifestResourceStream(resourceFullName);

            if (stream == null)
                throw new ArgumentException("Resource '" + resourceFullName + "' not found.");
			return stream;
		}

		public static string GetResourceString(Assembly assembly, string resourceFullName)
		{
			// StreamReader decodes as UTF-8 by default unless a byte order mark indicates another
			// encoding.
			using (var reader = new StreamReader(GetStream(assembly, resourceFullName)))
			{
				return reader.ReadToEnd();
			}
		}

		public static string GetResourceBase64String(Assembly assembly, string resourceFullName)
		{
			using (var stream = GetStream(assembly, resourceFullName))
			using (var memoryStream = new MemoryStream())
			{
				stream.CopyTo(memoryStream);
				return Convert.ToBase64String(memoryStream.ToArray());
			}
		}
	}
}
