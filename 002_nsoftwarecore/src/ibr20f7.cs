using System;
using System.IO;
using System.Linq;

namespace nsoftware.core {
	internal class ibr20f7 {
		/// <summary>
		/// Looks up the licence key installed for <paramref name="type"/>: the first line of the file
		/// "&lt;full type name&gt;.lic" beside its assembly, or null when there is none. Gives the
		/// assembly's major version in <paramref name="major"/>.
		/// </summary>
		internal static string a(int product, Type type, ref int major) {
			major = type.Assembly.GetName().Version.Major;
			string path = Path.Combine(Path.GetDirectoryName(type.Assembly.Location), type.FullName + ".lic");
			return File.Exists(path) ? File.ReadLines(path).FirstOrDefault() : null;
		}
	}
}
