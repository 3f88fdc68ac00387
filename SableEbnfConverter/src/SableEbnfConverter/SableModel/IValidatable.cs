/*
 * Contract for checkable elements: Validate returns a ValidateResult that is also exposed as
 * LastValidationResult, and external errors can be set and cleared.
 */
using System;

namespace SableEbnfConverter.SableModel
{
    //SGrammarElements
    public interface IValidatable
    {
        event EventHandler Validated;
        ValidateResult Validate();
        ValidateResult LastValidationResult{get;}
        void SetExternalError(string Message);
        void ClearExternalErrors();
        
    }
}
