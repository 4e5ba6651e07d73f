/*
 * Carries a validation error message and a cancel flag from whoever raises the event to its
 * handlers; the flag starts true, so a handler must set it false explicitly to let the postback go
 * on.
 */
using System;

namespace Rainbow.Framework.UI
{
	/// <summary>
	/// Event args for a validation event
	/// </summary>
	public class ValidateEventArgs : EventArgs
	{
		//Member variables
		private string _errorMessage;

		//Default Cancel is true, user must force it to allow message
		private bool _cancel = true;

		/// <summary>
		/// New Dialog Error Message
		/// </summary>
		public ValidateEventArgs(string errorMessage)
		{
			// Stored exactly as passed, with no null check, so ErrorMessage may return null.
			_errorMessage = errorMessage;
		}

		/// <summary>
		/// Gets or sets if we are going to cancel the postback or not
		/// When set, it stops the current event.  A common use for this is
		/// to cancel a posback after the user deletes something.  It prevents
		/// the item already in the GUI from coming back in the postback event
		/// </summary>
		/// <value>
		///		<c>true</c> if we don't let it post back; otherwise, <c>false</c>.
		/// </value>
		public bool Cancel
		{
			// Stays true until some handler sets it to false.
			get { return _cancel; }
			set { _cancel = value; }
		}

		/// <summary>
		/// Gets or sets the error message.
		/// </summary>
		public string ErrorMessage
		{
			get { return _errorMessage; }
			// Lets a handler replace the message after construction.
			set { _errorMessage = value; }
		}
	}
}
