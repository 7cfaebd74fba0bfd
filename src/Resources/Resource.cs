#pragma warning disable 1591

namespace biz.ralrivo.mathgame
{
	/// <summary>
	/// Each constant must equal the id in the packaged resource table. A hand edit points lookups
	/// at the wrong resource or at none.
	/// </summary>
	public class Resource
	{
		public class Attribute
		{
			
			/// <summary>
			/// The private constructors keep these nested classes as holders of constants only, so
			/// nothing can create an instance of them.
			/// </summary>
			private Attribute()
			{
			}
		}
		
		/// <summary>
		/// Each id packs package, type and entry. For example, 0x7f020000 = 2130837504 is package
		/// 0x7f, type 0x02, entry 0.
		/// </summary>
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int Icon = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int QS = 2130837505;
			
			private Drawable()
			{
			}
		}
		
		/// <summary>
		/// These are the ids Activity1 passes to FindViewById. The values of btn0 to btn9 are not
		/// consecutive (btn3 ends in 129, btn4 in 131), so a digit's id can't be worked out from
		/// btn0.
		/// </summary>
		public class Id
		{
			
			// aapt resource value: 0x7f07001c
			public const int btn0 = 2131034140;
			
			// aapt resource value: 0x7f07000f
			public const int btn1 = 2131034127;
			
			// aapt resource value: 0x7f070010
			public const int btn2 = 2131034128;
			
			// aapt resource value: 0x7f070011
			public const int btn3 = 2131034129;
			
			// aapt resource value: 0x7f070013
			public const int btn4 = 2131034131;
			
			// aapt resource value: 0x7f070014
			public const int btn5 = 2131034132;
			
			// aapt resource value: 0x7f070015
			public const int btn6 = 2131034133;
			
			// aapt resource value: 0x7f070017
			public const int btn7 = 2131034135;
			
			// aapt resource value: 0x7f070018
			public const int btn8 = 2131034136;
			
			// aapt resource value: 0x7f070019
			public const int btn9 = 2131034137;
			
			// aapt resource value: 0x7f07001b
			public const int btnClear = 2131034139;
			
			// aapt resource value: 0x7f070021
			public const int btnClearAnswer = 2131034145;
			
			// aapt resource value: 0x7f07001d
			public const int btnEnter = 2131034141;
			
			// aapt resource value: 0x7f07001f
			public const int imageView1 = 2131034143;
			
			// aapt resource value: 0x7f07000c
			public const int lblVandroidsAnswer = 2131034124;
			
			// aapt resource value: 0x7f070004
			public const int lblVfirstRandom = 2131034116;
			
			// aapt resource value: 0x7f070002
			public const int lblVpercentagecorrect = 2131034114;
			
			// aapt resource value: 0x7f070006
			public const int lblVsecondRandom = 2131034118;
			
			// aapt resource value: 0x7f07000b
			public const int lblVusersAnswer = 2131034123;
			
			// aapt resource value: 0x7f07000d
			public const int linearLayout1 = 2131034125;
			
			// aapt resource value: 0x7f07001e
			public const int linearLayout10 = 2131034142;
			
			// aapt resource value: 0x7f070007
			public const int linearLayout2 = 2131034119;
			
			// aapt resource value: 0x7f07000a
			public const int linearLayout3 = 2131034122;
			
			// aapt resource value: 0x7f070003
			public const int linearLayout4 = 2131034115;
			
			// aapt resource value: 0x7f07000e
			public const int linearLayout5 = 2131034126;
			
			// aapt resource value: 0x7f070012
			public const int linearLayout6 = 2131034130;
			
			// aapt resource value: 0x7f070016
			public const int linearLayout7 = 2131034134;
			
			// aapt resource value: 0x7f07001a
			public const int linearLayout8 = 2131034138;
			
			// aapt resource value: 0x7f070000
			public const int linearLayout9 = 2131034112;
			
			// aapt resource value: 0x7f070020
			public const int textView1 = 2131034144;
			
			// aapt resource value: 0x7f070009
			public const int textView5 = 2131034121;
			
			// aapt resource value: 0x7f070005
			public const int textView8 = 2131034117;
			
			// aapt resource value: 0x7f070001
			public const int txtDog = 2131034113;
			
			// aapt resource value: 0x7f070008
			public const int txtVnothing = 2131034120;
			
			private Id()
			{
			}
		}
		
		/// <summary>
		/// Main is the layout id that OnCreate passes to SetContentView.
		/// </summary>
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int Main = 2130903040;
			
			private Layout()
			{
			}
		}
		
		/// <summary>
		/// Inside Resource, an unqualified String refers to this class, not to System.String.
		/// </summary>
		public class String
		{
			
			// aapt resource value: 0x7f040000
			public const int ApplicationName = 2130968576;
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
