// Stand-in for the Android runtime: the binding's files name the namespace Android.Views and use
// none of its types; the service has no views. This empty class only gives the namespace.
namespace Android.Views
{
	public class View : Java.Lang.Object
	{
	}
}
