using System;

namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// A single character element, printed as a quoted character or as a four-digit hex code.
    /// </summary>
    public class SSingleSpecialCharacter : SElement
    {
        #region Events

        /// <summary>
        /// Same lock-free handler list as the other elements.
        /// </summary>
        private EventHandler _validated;
        public override event EventHandler Validated
        {
            add
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this._validated;
                    EventHandler combinedHandlers = (EventHandler)Delegate.Combine(previousHandlers, value);

                    //Try to write the lot. If the list we're overwriting has changed
                    //since we read it, then try again.
                    attemptedToWriteHandlers = System.Threading.Interlocked.CompareExchange(
                        ref this._validated, combinedHandlers, previousHandlers);
                }
                while (attemptedToWriteHandlers != previousHandlers);
            }
            remove
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this._validated;
                    EventHandler combinedHandlers = (EventHandler)Delegate.Remove(previousHandlers, value);

                    //Try to write the lot. If the list we're overwriting has changed
                    //since we read it, then try again.
                    attemptedToWriteHandlers = System.Threading.Interlocked.CompareExchange(
                        ref this._validated, combinedHandlers, previousHandlers);
                }
                while (attemptedToWriteHandlers != previousHandlers);
            }
        }

        #endregion
        internal char _character;
		public char Character
		{
			get { return _character; }
			set
			{
				if (value != _character)
				{
					_character = value;
					OnPropertyChanged("Character");
				}
			}
		}
		
		/// <summary>
		/// Strips the quotes so the printable form can serve as a name; for example 'a' becomes a,
		/// and 0x000A stays 0x000A.
		/// </summary>
		public override string GenerateName()
		{
			return ToString().Replace("'", "");
		}
		
		public override string ToString()
		{
			return Utility.CharToSableChar(Character);
		}
		
		/// <summary>
		/// A single character is always valid, so only a stored external error is reported;
		/// validating records the result and raises Validated.
		/// </summary>
		public override ValidateResult Validate()
		{
			ValidateResult vr = new ValidateResult(this);
			if (_externalErrorMessage != null)
			{
				vr.Message = _externalErrorMessage;
				vr.RaiseLevel(ValidationLevel.ExternalError);
			}
			_lastValidateResult = vr;
			if(_validated != null)
			{
				_validated(this, new EventArgs());
			}
			OnPropertyChanged("LastValidationResult");
			return vr;
		}
		
		public override void ClearExternalErrors()
		{
			_externalErrorMessage = null;
		}
    }
}
