// A plain stand-in for the Xamarin.Forms platform (Android or iOS), which this machine lacks: it answers the
// platform name and named font sizes that the controls ask for; nothing else of the platform is there.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Brivorix
{
	/// <summary>
	/// Unlike the real Android and iOS services, most members only throw NotImplementedException,
	/// so any path needing the main thread, timers, theme, colors or streams fails here.
	/// </summary>
	public class PlatformServices : IPlatformServices
	{
		public PlatformServices (string runtimePlatform = Device.Android)
		{
			RuntimePlatform = runtimePlatform;
		}

		public string RuntimePlatform { get; }

		/// <summary>
		/// Sizes are fixed numbers here, and targetElementType and useOldSizes are ignored.
		/// </summary>
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size) {
			case NamedSize.Micro: return 10;
			case NamedSize.Small: case NamedSize.Caption: return 12;
			case NamedSize.Medium: case NamedSize.Body: case NamedSize.Subtitle: return 16;
			case NamedSize.Large: return 20;
			case NamedSize.Header: case NamedSize.Title: return 24;
			default: return 14;
			}
		}

		public bool IsInvokeRequired => throw new NotImplementedException ();
		public OSAppTheme RequestedTheme => throw new NotImplementedException ();
		public void BeginInvokeOnMainThread (Action action) => throw new NotImplementedException ();
		public Ticker CreateTicker () => throw new NotImplementedException ();
		public Assembly[] GetAssemblies () => throw new NotImplementedException ();
		public string GetHash (string input) => throw new NotImplementedException ();
		public string GetMD5Hash (string input) => throw new NotImplementedException ();
		public Color GetNamedColor (string name) => throw new NotImplementedException ();
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => throw new NotImplementedException ();
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotImplementedException ();
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotImplementedException ();
		public void OpenUriAction (Uri uri) => throw new NotImplementedException ();
		public void QuitApplication () => throw new NotImplementedException ();
		public void StartTimer (TimeSpan interval, Func<bool> callback) => throw new NotImplementedException ();
	}
}
