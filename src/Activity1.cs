/*
 * Runs a multiplication drill. Next shows two random numbers and stores their product, and the
 * digit buttons build the typed answer as a string. Enter scores that answer once and shows the
 * product. The handlers share state through fields: strAnswerBuilding holds the typed digits, z
 * the expected product, and intAttempts and intRightAnswers drive the "right/attempts" label.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Text;
using Android.Media;

namespace biz.ralrivo.mathgame
{
	[Activity (Label = "Math Game 100", MainLauncher = true, Icon = "@drawable/icon")]	
	public class Activity1 : Activity
	{
		TextView lblCNumberProblemsRemaining;
		TextView lblCpercentagecorrect;
					
		TextView lblCfirstRandom;
						
		TextView lblCsecondRandom;
					
		TextView lblCusersAnswer;
					
		TextView lblCandroidAnswer;
					
		int intProblemsLeft;
		int intUsersAnswer;
		/// <summary>
		/// x and y are the two shown operands and z is their product; z is 0 until the first Next.
		/// </summary>
		int x;
		int y;
		int z;
		
		string strProblemsLeft;
		string strUsersAnswer;
		string strPercentRight;
		/// <summary>
		/// Starts null, but C# concatenation treats null as empty, so null + "1" gives "1" on the
		/// first digit press.
		/// </summary>
		string strAnswerBuilding;
		
		Button btnStart;
		
		int intAttempts;
		int intRightAnswers;
		
		string strAttempts;
		string strRightAnswers;
		
		
		protected override void OnCreate (Bundle bundle)
		{
			
			base.OnCreate (bundle);
						
			// Set our view from the "main" layout resource
			SetContentView (Resource.Layout.Main);
						
			lblCandroidAnswer = FindViewById<TextView>(Resource.Id.lblVandroidsAnswer);
			
						
			
			lblCusersAnswer = FindViewById<TextView>(Resource.Id.lblVusersAnswer);
			
			lblCpercentagecorrect = FindViewById<TextView>(Resource.Id.lblVpercentagecorrect);
		
			

						
			lblCfirstRandom = FindViewById <TextView>(Resource.Id.lblVfirstRandom);
			
						
			lblCsecondRandom = FindViewById<TextView>(Resource.Id.lblVsecondRandom);
					
			
			// The btnClear view is relabelled Start and is wired to OnClickNext below, so it
			// serves as the Start/Next button.
			btnStart = FindViewById<Button>(Resource.Id.btnClear);
			btnStart.Text = "Start";
						
			FindViewById( Resource.Id.btnEnter).Click += OnClickEnter;
			FindViewById( Resource.Id.btnClear).Click += OnClickNext;
			FindViewById( Resource.Id.btnClearAnswer).Click += OnClickClear;
			
			FindViewById( Resource.Id.btn0).Click += OnClick0;
			FindViewById( Resource.Id.btn1).Click += OnClick1;
			FindViewById( Resource.Id.btn2).Click += OnClick2;
			FindViewById( Resource.Id.btn3).Click += OnClick3;
			FindViewById( Resource.Id.btn4).Click += OnClick4;
			FindViewById( Resource.Id.btn5).Click += OnClick5;
			FindViewById( Resource.Id.btn6).Click += OnClick6;
			FindViewById( Resource.Id.btn7).Click += OnClick7;
			FindViewById( Resource.Id.btn8).Click += OnClick8;
			FindViewById( Resource.Id.btn9).Click += OnClick9;
						

		}
						
		/// <summary>
		/// Each digit handler appends its digit and copies the whole string to the answer label.
		/// The length is not limited, so overlong input reaches the catch path in OnClickEnter.
		/// </summary>
		private void OnClick1(object sender, EventArgs e)
		{	
			
			strAnswerBuilding = strAnswerBuilding + "1";
			lblCusersAnswer.Text = strAnswerBuilding;
				
		}

		private void OnClick0(object sender, EventArgs e)
		{
			
			strAnswerBuilding = strAnswerBuilding + "0";
			lblCusersAnswer.Text = strAnswerBuilding;
		}


		
		private void OnClick2(object sender, EventArgs e)
		{
		    
			strAnswerBuilding = strAnswerBuilding + "2";
			lblCusersAnswer.Text = strAnswerBuilding;
			
		}

		private void OnClick3(object sender, EventArgs e)
		{
			
			strAnswerBuilding = strAnswerBuilding + "3";
			lblCusersAnswer.Text = strAnswerBuilding;
		}

		private void OnClick4(object sender, EventArgs e)
		{
			
			strAnswerBuilding = strAnswerBuilding + "4";
			lblCusersAnswer.Text = strAnswerBuilding;
		}


		
		private void OnClick5(object sender, EventArgs e)
		{
			strAnswerBuilding = strAnswerBuilding + "5";
			lblCusersAnswer.Text = strAnswerBuilding;
			
		}

		private void OnClick6(object sender, EventArgs e)
		{
			
			strAnswerBuilding = strAnswerBuilding + "6";
			lblCusersAnswer.Text = strAnswerBuilding;
		}
		
		private void OnClick7(object sender, EventArgs e)
		{
			
			strAnswerBuilding = strAnswerBuilding + "7";
			lblCusersAnswer.Text = strAnswerBuilding;
		}


		
		private void OnClick8(object sender, EventArgs e)
		{
		    
			strAnswerBuilding = strAnswerBuilding + "8";
			lblCusersAnswer.Text = strAnswerBuilding;
			
		}

		private void OnClick9(object sender, EventArgs e)
		{
			
			strAnswerBuilding = strAnswerBuilding + "9";
			lblCusersAnswer.Text = strAnswerBuilding;
		}
		
		
		void OnClickEnter(object sender, EventArgs e)
		{
			
			// A problem is scored once: its product stays shown until Next.
			if ( lblCandroidAnswer.Text != "" )
			{
				return;
			}
			// The attempt is counted before parsing, so an empty or unparsable answer still counts
			// as one wrong attempt.
			intAttempts = intAttempts + 1;
			
			try {


						
						strUsersAnswer = lblCusersAnswer.Text;
						intUsersAnswer = Convert.ToInt32(strUsersAnswer);
			
			} catch (Exception) {
					
						// Reached when Convert.ToInt32 throws on empty text or on a value beyond
						// int range, such as "9999999999". The product is revealed and the score
						// redrawn without a right answer.
						strAnswerBuilding = "";
						lblCandroidAnswer.Text = Convert.ToString(z);
			
						strAttempts = Convert.ToString(intAttempts);
			
						strRightAnswers = Convert.ToString(intRightAnswers);
			
						strPercentRight = strRightAnswers + "/" + strAttempts;
						lblCpercentagecorrect.Text = strPercentRight;
			
						return;
			
						
					
			}


			

						// Example: x=7, y=8 gives z=56; typing 5 then 6 gives "56", which parses
						// to 56 and matches, so the right count rises, e.g. to "3/4".
						if ( z == intUsersAnswer )
						{
							intRightAnswers = intRightAnswers + 1;
						}	
			
						strUsersAnswer = lblCusersAnswer.Text;
						intUsersAnswer = Convert.ToInt32(strUsersAnswer);
									
						strAttempts = Convert.ToString(intAttempts);
						strRightAnswers = Convert.ToString(intRightAnswers);
			
						strPercentRight = strRightAnswers + "/" + strAttempts;
						lblCpercentagecorrect.Text = strPercentRight;
					
						// Filling this label is what the empty-text guard at the top checks, so
						// further Enter presses do nothing until Next clears it.
						lblCandroidAnswer.Text = Convert.ToString(z);
			
						strAnswerBuilding = "";
			
		}
		
		
		void OnClickNext(object sender, EventArgs e)
		{
			Random r = new Random();
			// Random.Next() is never negative, so % 100 gives 0–99 and z stays within 0–9801, well
			// inside int range.
			x = r.Next() % 100;
			y = r.Next() % 100;
					
					lblCfirstRandom.Text = Convert.ToString(x);
					lblCsecondRandom.Text = Convert.ToString(y);
			
					z = x * y;
			
					// Clearing the product label re-arms Enter for the new problem.
					lblCandroidAnswer.Text = "";
					lblCusersAnswer.Text = "";
			
					btnStart.Text = "Next";
			
					strAnswerBuilding = "";
			
		}
		
		/// <summary>
		/// Empties only the typed answer. The score and the shown product are untouched, and an
		/// Enter right after this takes the catch path as a wrong attempt.
		/// </summary>
		void OnClickClear(object sender, EventArgs e)
		{
					lblCusersAnswer.Text = "";
					strAnswerBuilding = "";
			
					
		}
	}
}
