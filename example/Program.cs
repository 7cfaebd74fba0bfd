// Plays Android's part for Math Game 100: launches the main activity as a first launch,
// shows its screen, and taps the button whose label is typed on each line of standard input.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Widget;

namespace biz.ralrivo.mathgame.example
{
	public class Program
	{
		public static void Main ()
		{
			// Throws when no activity in the app's assembly is marked MainLauncher; with several,
			// the first found launches.
			Type main = typeof (Resource).Assembly.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			Activity activity = (Activity) Activator.CreateInstance (main);
			activity.Create (null);
			Console.WriteLine (main.GetCustomAttribute<ActivityAttribute> ().Label);
			Show (activity);
			string line;
			while ((line = Console.ReadLine ()) != null) {
				// Matches the whole trimmed label; with duplicate labels, the earlier in layout
				// order is tapped.
				Button button = activity.Views.OfType<Button> ().FirstOrDefault (b => b.Text == line.Trim ());
				if (button == null) {
					Console.WriteLine ("No button reads \"" + line.Trim () + "\".");
					continue;
				}
				button.PerformClick ();
				Show (activity);
			}
		}

		// Labels in quotes, buttons in brackets, in layout order.
		static void Show (Activity activity)
		{
			Console.WriteLine (string.Join (" ", activity.Views.OfType<TextView> ().Select (v => v is Button ? "[" + v.Text + "]" : "\"" + v.Text + "\"")));
		}
	}
}
