// Stand-in for the Android runtime and its JVM: java.io.File, only as far as the context's files
// folder needs it.
namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		private readonly string iPath;

		public File(string aPath)
		{
			iPath = aPath;
		}

		public string AbsolutePath
		{
			get { return System.IO.Path.GetFullPath(iPath); }
		}
	}
}
