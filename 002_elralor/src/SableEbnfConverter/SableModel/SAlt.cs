using System.Collections.Generic;
using System;


namespace SableEbnfConverter.SableModel
{
    /// <summary>
    /// One alternative: an ordered list of elements, used in either token or production mode.
    /// </summary>
    public class SAlt : SUnifiedElement
    {
        #region Events

        private EventHandler eo;
        public override event EventHandler Validated
        {
            add
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this.eo;
                    EventHandler combinedHandlers = (EventHandler)Delegate.Combine(previousHandlers, value);

                    //Try to write the lot. If the list we're overwriting has changed
                    //since we read it, then try again.
                    attemptedToWriteHandlers = System.Threading.Interlocked.CompareExchange(
                        ref this.eo, combinedHandlers, previousHandlers);
                }
                while (attemptedToWriteHandlers != previousHandlers);
            }
            remove
            {
                EventHandler previousHandlers, attemptedToWriteHandlers;
                do
                {
                    previousHandlers = this.eo;
                    EventHandler combinedHandlers = (EventHandler)Delegate.Remove(previousHandlers, value);

                    //Try to write the lot. If the list we're overwriting has changed
                    //since we read it, then try again.
                    attemptedToWriteHandlers = System.Threading.Interlocked.CompareExchange(
                        ref this.eo, combinedHandlers, previousHandlers);
                }
                while (attemptedToWriteHandlers != previousHandlers);
            }
        }

        #endregion


		public List<SElement> Elements = new List<SElement>();
		public ElementMode Mode {get; set;}
        public SAltTransformMetaData TransformMetaData { get; set; }

        public SAlt()
        { }

		public override string ToString()
		{
			string ret = "";
			
			if(Name != null)
			{
				ret += "[" + Name + "]:";
			}
			
			foreach (SElement e in Elements)
			{
				ret += " " + e.ToString();
			}
			return ret;
		}

        public override ValidateResult Validate()
        {
            ValidateResult vr = new ValidateResult(this);
			
			// TransformMetaData is read only in production mode, so a production alternative must
			// have it set before validation.
			if (Mode == ElementMode.Production 
			    && TransformMetaData.SableRule == ESableTransformationRule.DefaultList
			    && TransformMetaData.SableTree != ESableTreeTransform.List)
			{
				if (!string.IsNullOrWhiteSpace(TransformMetaData.Name))
				{
					vr.Level = ValidationLevel.Warning;
					vr.Message = "Name given to element but not used.";
				}
				// A later check overwrites the earlier message; "class" raises the level to Error.
				if (Name == null)
				{
					vr.Level = ValidationLevel.Warning;
					vr.Message = "Use list term to name element.";
				}
				else if (Name == "class")
				{
					vr.RaiseLevel(ValidationLevel.Error);
					vr.Message = "Must not use 'class' as alternative name.";
				}
			}

            //escalate all elements
            foreach(SElement element in Elements)
            {
                vr.AddChild(element.Validate());
            }
			
			// Unlike SToken, the external error is applied here only at Warning or below.
			if (_externalErrorMessage != null && vr.Level <= ValidationLevel.Warning)
			{
				vr.Message = _externalErrorMessage;
				vr.RaiseLevel(ValidationLevel.ExternalError);
			}

            _lastValidateResult = vr;
			if(eo != null)
			{
				eo(this, new EventArgs());
			}
			OnPropertyChanged("LastValidationResult");
            return vr;
        }

        public override void ClearExternalErrors()
        {
            _externalErrorMessage = null;
            foreach (SElement element in Elements)
            { element.ClearExternalErrors(); }
        }
    }
}
