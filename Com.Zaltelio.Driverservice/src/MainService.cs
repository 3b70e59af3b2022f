using Android.Runtime;
using Java.Interop;
using Zaltelio.Android.Metrology;
using Zaltelio.Devices;
using Zaltelio.OperatingSystems;
using Zaltelio.UI.Controls;
using Zaltelio.UI.Settings;

//Namespace of the zaltelio android drive service library
namespace Com.Zaltelio.Driverservice
{
	[Register("com/zaltelio/driverservice/MainService")]
	//Main service class
	internal class MainService : Java.Lang.Object
	{

		public MainService(Android.Content.Context aContext)
		{
			// Order matters: the context, OS and device must be in place before settings load and
			// before the binder is built on top of them.
			AndroidAppContext.Wrapper = aContext;
			OpSystem.Current = new AndroidOS();
			Device.Current = new AndroidCoreDevice();
			
			UserInterfaceSettings.Load();
			// Set before the binder exists so window updates have a synchroniser from the start.
			Window.Synchroniser = new global::Zaltelio.Core.Threading.Synchroniser();

			//Create
			iBinder = new ZaltelioServiceBinder();
		}

		//Gets the application binder to create require object
		[Export("getBinder")]
		public IZaltelioService GetBinder()
		{
			return iBinder;
		}

		//Shut down the service
		[Export("shutdown")]
		public void Shutdown()
		{
			// Safe to call twice: the binder is cleared after its first shutdown, so Dispose after
			// an explicit Shutdown does nothing more.
			if (iBinder != null)
			{
				iBinder.Reset();
				iBinder.Dispose();
				iBinder = null;
			}
		}

		//Called when the service is destroyed
		protected override void Dispose(bool aDisposing)
		{
			Shutdown();
			base.Dispose(aDisposing);
		}

		//Binder class
		private ZaltelioServiceBinder iBinder = null;

	}

}
