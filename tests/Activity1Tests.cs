/*
 * Tests drive Activity1 through the stub Activity and its real layout file. xUnit builds a new
 * class instance for each test, so each test starts from a fresh activity whose Views were filled
 * by SetContentView during Create. The helpers read labels and tap buttons by Resource.Id values.
 * Type reaches the digit keys by field name, and Next returns the expected product of the problem
 * it shows.
 */
using Android.Widget;
using Xunit;

namespace biz.ralrivo.mathgame.tests
{
	// Each test launches Activity1 as the example does, then taps the buttons of its layout.
	public class Activity1Tests
	{
		Activity1 activity = new Activity1 ();

		public Activity1Tests ()
		{
			activity.Create (null);
		}

		string Text (int id)
		{
			return activity.FindViewById<TextView> (id).Text;
		}

		void Tap (int id)
		{
			activity.FindViewById (id).PerformClick ();
		}

		void Type (string digits)
		{
			foreach (char c in digits)
				Tap ((int) typeof (Resource.Id).GetField ("btn" + c).GetValue (null));
		}

		// Taps Start or Next, and gives the product of the two numbers shown.
		string Next ()
		{
			Tap (Resource.Id.btnClear);
			// With 7 and 12 shown, this returns "84".
			return (int.Parse (Text (Resource.Id.lblVfirstRandom)) * int.Parse (Text (Resource.Id.lblVsecondRandom))).ToString ();
		}

		[Fact]
		public void LaunchShowsStartAndAnEmptyProblem ()
		{
			Assert.Equal ("Start", Text (Resource.Id.btnClear));
			foreach (int id in new[] { Resource.Id.lblVfirstRandom, Resource.Id.lblVsecondRandom, Resource.Id.lblVusersAnswer, Resource.Id.lblVandroidsAnswer })
				Assert.Equal ("", Text (id));
		}

		[Fact]
		public void NextShowsNumbersFrom0To99AndClearsTheAnswers ()
		{
			Next ();
			Type ("5");
			Tap (Resource.Id.btnEnter);
			Next ();
			Assert.Equal ("Next", Text (Resource.Id.btnClear));
			Assert.Equal ("", Text (Resource.Id.lblVusersAnswer));
			Assert.Equal ("", Text (Resource.Id.lblVandroidsAnswer));
			// Many taps sample many random pairs, and each number is only checked to lie within 0
			// to 99.
			for (int i = 0; i < 200; i++) {
				Tap (Resource.Id.btnClear);
				Assert.InRange (int.Parse (Text (Resource.Id.lblVfirstRandom)), 0, 99);
				Assert.InRange (int.Parse (Text (Resource.Id.lblVsecondRandom)), 0, 99);
			}
		}

		[Fact]
		public void KeypadTypesInOrderAndClearStartsAnew ()
		{
			Type ("0123456789");
			Assert.Equal ("0123456789", Text (Resource.Id.lblVusersAnswer));
			Tap (Resource.Id.btnClearAnswer);
			Assert.Equal ("", Text (Resource.Id.lblVusersAnswer));
			Type ("42");
			Assert.Equal ("42", Text (Resource.Id.lblVusersAnswer));
		}

		[Fact]
		public void EnterShowsTheProductAndScoresRightAnswersOverAttempts ()
		{
			string product = Next ();
			Type (product);
			Tap (Resource.Id.btnEnter);
			Assert.Equal (product, Text (Resource.Id.lblVandroidsAnswer));
			Assert.Equal ("1/1", Text (Resource.Id.lblVpercentagecorrect));
			// Entering again on the same problem, even with the right answer, leaves the score at
			// 1/1.
			Tap (Resource.Id.btnEnter);
			Type (product);
			Tap (Resource.Id.btnEnter);
			Assert.Equal ("1/1", Text (Resource.Id.lblVpercentagecorrect));
			// The appended 1 makes the answer wrong, so a product of 84 is typed as 841.
			Type (Next () + "1");
			Tap (Resource.Id.btnEnter);
			Assert.Equal ("1/2", Text (Resource.Id.lblVpercentagecorrect));
			product = Next ();
			// Enter with nothing typed still counts as an attempt.
			Tap (Resource.Id.btnEnter);
			Assert.Equal (product, Text (Resource.Id.lblVandroidsAnswer));
			Assert.Equal ("1/3", Text (Resource.Id.lblVpercentagecorrect));
		}
	}
}
