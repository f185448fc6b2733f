using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// This control derives from the TextBox-Control and is intended for use with the XSP Editor for numerical values
	/// It disables the possibility to enter alphabetical symbols. Only numbers and signs are allowed.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		#region Private Fields
		/// <summary>
		/// This constant is never read; the decimal separator comes from the current culture.
		/// </summary>
		private const char constant = '.';
		private const string nullObject = " The Object is null ";
		private int negativeSignCounter;
		private int positiveSignCounter;
		private int decimalSeparatorCounter;
		private int potenceSignCounter;
		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructor
		/// <summary>
		/// Standared constructor
		/// </summary>
		public NumericTextBox()
			: base()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Constructor with a container
		/// </summary>
		/// <param name="container">the passed container</param>
		/// <exception cref="ArgumentNullException">Is thrown if container is null</exception>
		public NumericTextBox(IContainer container)
		{
			if (container == null)
			{
				// The message constant is passed as the parameter name of the exception.
				throw new ArgumentNullException(nullObject);
			}

			container.Add(this);
			InitializeComponent();
		}
		#endregion

		#region OnKeyPress
		/// <summary>
		/// Handle the key pressed event and take into account the PC-Mode. Only numbers and sign are allowed.
		/// Other letters are not handled.
		/// </summary>
		/// <param name="e">agurments of theactual pressed key event.</param>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// The CurrentCulture is retrieved in order to have access to the decimal separator; it depends on the PC configuration.
			// There are following possibilities: Decimal separator ,/.
			// In case the PC configuration is en-US the decimal separator is .
			// In case the PC configuration is de-DE the decimal separator is ,

			NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
			string decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
			string positiveSign = numberFormatInfo.PositiveSign;
			string negativeSign = numberFormatInfo.NegativeSign;
			// Only the letter E is checked, compared in upper case, so both "e" and "E" are
			// accepted.
			string potence = "E";
			// Backspace also passes through OnKeyPress and must stay allowed so the user can
			// delete characters.
			char backSpaceChar = (char)Keys.Back;
			// Stays true unless an E key sees text beyond a lone sign, so E is refused on empty
			// text or after only "-" or "+".
			bool firstCharAfterSign = true;
			
			// The pressed key is the decimal sign
			if (decimalSeparator.Equals(e.KeyChar.ToString()))
			{
                // Split returns one more part than there are separators, so a count of 2 means the
                // text already holds one; with "1,5" under a comma culture the count is 2 and a
                // second comma is refused.
                string[] decimalSeparators = this.Text.Split(Convert.ToChar(decimalSeparator));
				decimalSeparatorCounter = decimalSeparators.Length;
			}

			// The pressed key is the negative sign
			if (negativeSign.Equals(e.KeyChar.ToString()))
			{
                string[] negativeSigns = this.Text.Split(Convert.ToChar(negativeSign));
				negativeSignCounter = negativeSigns.Length;

				// A "-" sign at the beginning is not counted. In this case will the counter be decreased
				// by 1. This is necessary for the last step.
				if (this.Text.StartsWith(negativeSign))
				{
					// A leading sign is taken off the count, so "-3" gives 1 and a second minus is
					// still allowed; "-3-" gives 2 and further minus keys are refused.
					negativeSignCounter--;
				}
			}
			
			// The pressed key is the positive sign
			if (positiveSign.Equals(e.KeyChar.ToString()))
			{

                string[] positiveSigns = this.Text.Split(Convert.ToChar(positiveSign));
				positiveSignCounter = positiveSigns.Length;

				// A "+" sign at the beginning is not counted. In this case will the counter be decreased
				// by 1. This is necessary for the last step.
				if (this.Text.StartsWith(positiveSign))
				{
					positiveSignCounter--;
				}
			}
			
			// The pressed key is the potence sign "E"
			if (potence.Equals(e.KeyChar.ToString().ToUpper()))
			{
				// E is allowed only after some content other than a lone sign; with "-" alone it
				// is refused.
				if (Text.Length > 0 && !Text.Equals(negativeSign) && !Text.Equals(positiveSign))
				{
					firstCharAfterSign = false;
				}

				// The upper methode is used since the "E" sign could be uppercase and also lowercase "e".
                string[] potenceSigns = this.Text.ToUpper().Split(Convert.ToChar(potence));

                // "1E5" splits into 2 parts, so a second exponent letter is refused.
                potenceSignCounter = potenceSigns.Length;
			}
			

			// Counters are fields kept from earlier key presses and updated only when their own
			// key is pressed, so each check uses the count taken on that key's last press.
			if (!(char.IsNumber(e.KeyChar))) // No standard number has been pressed.
			{
				// Each level lets through one kind of key that is still within its limit; anything
				// reaching the innermost level without matching is suppressed.
				if (!decimalSeparator.Equals(e.KeyChar.ToString()) || (decimalSeparatorCounter >= 2))
				{
							if (!negativeSign.Equals(e.KeyChar.ToString()) || (negativeSignCounter >= 2))
							{
								if (!positiveSign.Equals(e.KeyChar.ToString()) || (positiveSignCounter >= 2))
								{
									if (e.KeyChar != backSpaceChar)
									{
										if (!potence.Equals(e.KeyChar.ToString().ToUpper()) || (potenceSignCounter >= 2) || firstCharAfterSign)
										{
											e.Handled = true;
										}
										else
										{
											e.Handled = false;
										}
									}
									else
									{
										e.Handled = false;
									}
								}
								else
								{
									e.Handled = false;
								}
							}
							else
							{
								e.Handled = false;
							}
				}
				else
				{
					e.Handled = false;
				}
			}
			else
			{
				e.Handled = false;
			}
			
			// Pasting and setting Text bypass this filter, so the text can still hold non-numeric
			// content.
			base.OnKeyPress(e);
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Cleaning by removing
		/// </summary>
		/// <param name="disposing">flag that indicates the state</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
