/*
 * Collects survey answers as plain strings: fifteen radio-button answers plus a respondent name
 * and email. Each property reads or writes its private field directly, with no validation or
 * defaults, so unset answers stay null.
 */
using System.Windows.Controls;

namespace map1
{
	public class surveyinput
	{
		private string radioButton1;
		private string radioButton2;
		private string radioButton3;
		private string radioButton4;
		private string radioButton5;
		private string radioButton6;
		private string radioButton7;
		private string radioButton8;
		private string radioButton9;
		private string radioButton10;
		private string radioButton11;
		private string radioButton12;
		private string radioButton13;
		private string radioButton14;
		private string radioButton15;
		/// <summary>
		/// Exposed through the givenname property, not a property named after the field.
		/// </summary>
		private string name;
		/// <summary>
		/// Exposed through the emailid property; the text is stored exactly as given, with no
		/// format check.
		/// </summary>
		private string email;

		/// <summary>
		/// Each RadioButtonN property maps to the radioButtonN field with the same number, from 1
		/// through 15.
		/// </summary>
		public string RadioButton1
		{
			get
			{
				return this.radioButton1;
			}
			set
			{
				this.radioButton1 = value;
			}
		}

		public string RadioButton2
		{
			get
			{
				return this.radioButton2;
			}
			set
			{
				this.radioButton2 = value;
			}
		}

		public string RadioButton3
		{
			get
			{
				return this.radioButton3;
			}
			set
			{
				this.radioButton3 = value;
			}
		}

		public string RadioButton4
		{
			get
			{
				return this.radioButton4;
			}
			set
			{
				this.radioButton4 = value;
			}
		}

		public string RadioButton5
		{
			get
			{
				return this.radioButton5;
			}
			set
			{
				this.radioButton5 = value;
			}
		}

		public string RadioButton6
		{
			get
			{
				return this.radioButton6;
			}
			set
			{
				this.radioButton6 = value;
			}
		}

		public string RadioButton7
		{
			get
			{
				return this.radioButton7;
			}
			set
			{
				this.radioButton7 = value;
			}
		}

		public string RadioButton8
		{
			get
			{
				return this.radioButton8;
			}
			set
			{
				this.radioButton8 = value;
			}
		}

		public string RadioButton9
		{
			get
			{
				return this.radioButton9;
			}
			set
			{
				this.radioButton9 = value;
			}
		}

		public string RadioButton10
		{
			get
			{
				return this.radioButton10;
			}
			set
			{
				this.radioButton10 = value;
			}
		}

		public string RadioButton11
		{
			get
			{
				return this.radioButton11;
			}
			set
			{
				this.radioButton11 = value;
			}
		}

		public string RadioButton12
		{
			get
			{
				return this.radioButton12;
			}
			set
			{
				this.radioButton12 = value;
			}
		}

		public string RadioButton13
		{
			get
			{
				return this.radioButton13;
			}
			set
			{
				this.radioButton13 = value;
			}
		}

		public string RadioButton14
		{
			get
			{
				return this.radioButton14;
			}
			set
			{
				this.radioButton14 = value;
			}
		}

		public string RadioButton15
		{
			get
			{
				return this.radioButton15;
			}
			set
			{
				this.radioButton15 = value;
			}
		}

		/// <summary>
		/// Reads and writes the name field.
		/// </summary>
		public string givenname
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		/// <summary>
		/// Reads and writes the email field.
		/// </summary>
		public string emailid
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}
	}
}
