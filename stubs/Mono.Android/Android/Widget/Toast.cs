// Stand-in for the Android runtime: the binding's files name the namespace Android.Widget and use
// none of its types; the service shows no widgets. This empty class only gives the namespace.
namespace Android.Widget
{
	public class Toast : Java.Lang.Object
	{
	}
}
