// A stand-in for the Mono.Android API (Xamarin.Android), which can't be had on these machines:
// no Android runtime, workload or device. It holds only what Activity1.cs calls, plus what
// example/ needs to play Android's part: launching the activity, tapping a view, listing the screen.
// SetContentView reads the app's real layout file, shipped beside the build output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content { }
namespace Android.Runtime { }
namespace Android.Text { }
namespace Android.Media { }

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Views
{
	public class View
	{
		public int Id { get; set; }

		public event EventHandler Click;

		// A tap on the view.
		public void PerformClick ()
		{
			if (Click != null)
				Click (this, EventArgs.Empty);
		}
	}
}

namespace Android.Widget
{
	public class TextView : Android.Views.View
	{
		public string Text { get; set; } = "";
	}

	public class Button : TextView
	{
	}
}

namespace Android.App
{
	using Android.OS;
	using Android.Views;
	using Android.Widget;

	[AttributeUsage (AttributeTargets.Class)]
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
	}

	public class Activity
	{
		// The views of the layout set last, in layout order.
		public List<View> Views { get; private set; } = new List<View> ();

		// What Android runs when it launches the activity.
		public void Create (Bundle bundle)
		{
			OnCreate (bundle);
		}

		protected virtual void OnCreate (Bundle bundle)
		{
		}

		public void SetContentView (int layoutResID)
		{
			Type resource = GetType ().Assembly.GetType (GetType ().Namespace + ".Resource");
			FieldInfo layout = Array.Find (resource.GetNestedType ("Layout").GetFields (), f => (int) f.GetValue (null) == layoutResID);
			XNamespace android = "http://schemas.android.com/apk/res/android";
			XDocument doc = XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "layout", layout.Name + ".axml"));
			Views = new List<View> ();
			foreach (XElement e in doc.Descendants ()) {
				string id = (string) e.Attribute (android + "id");
				// Only Button and TextView elements with an android:id become views here; real
				// Android inflates every element of the layout, with or without an id.
				if (id == null || (e.Name != "Button" && e.Name != "TextView"))
					continue;
				TextView view = e.Name == "Button" ? new Button () : new TextView ();
				view.Id = (int) resource.GetNestedType ("Id").GetField (id.Substring (id.IndexOf ('/') + 1)).GetValue (null);
				view.Text = (string) e.Attribute (android + "text") ?? "";
				Views.Add (view);
			}
		}

		public View FindViewById (int id)
		{
			return Views.Find (v => v.Id == id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}
	}
}
