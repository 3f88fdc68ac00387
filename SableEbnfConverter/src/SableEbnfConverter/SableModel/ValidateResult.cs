/*
 * Builds a tree of validation outcomes. Each node names the checked element and holds a level, a
 * message and its non-valid child results. AddChild lifts the parent to a subordinate level, and
 * FlattenHierarchy lists the tree parent first.
 */
using System.Collections.Generic;

namespace SableEbnfConverter.SableModel
{
	public class ValidateResult
	{
		public ValidationLevel Level {get; set;}
		public string Message {get; set;}
		public IValidatable For {get; set;}
		public IList<ValidateResult> ChildResults = new List<ValidateResult>();
		
		public ValidateResult(IValidatable owner)
		{
			For = owner;
			Level = ValidationLevel.Valid;
			Message = null;
		}
		
		public ValidateResult(IValidatable owner, ValidationLevel level, string message)
		{
			For = owner;
			Level = level;
			Message = message;
		}
		
		public void AddChild(ValidateResult child)
		{
			// Valid children are dropped, so ChildResults holds only warnings and errors.
			if (child.Level > ValidationLevel.Valid)
			{
				ChildResults.Add(child);
				// Example: a Valid parent given a Warning child becomes WarningOnSubordinate, and
				// a Warning parent given an Error child becomes ErrorOnSubordinate. An Error
				// parent is left as it is. The default message is set only when none exists yet.
				if (child.Level >= ValidationLevel.ErrorOnSubordinate && Level < ValidationLevel.ErrorOnSubordinate)
				{
					Level = ValidationLevel.ErrorOnSubordinate;
					if(string.IsNullOrEmpty(Message))
					{
						Message = "One or more errors found for contained elements.";
					}
				}
				else if (child.Level >= ValidationLevel.WarningOnSubordinate && Level < ValidationLevel.WarningOnSubordinate)
				{
					Level = ValidationLevel.WarningOnSubordinate;
					if(string.IsNullOrEmpty(Message))
					{
						Message = "One or more warnings found for contained elements.";
					}
				}
			}
		}
		
		public IEnumerable<ValidateResult> FlattenHierarchy()
		{
			List<ValidateResult> ret = new List<ValidateResult>();
			collectElements(ret);
			return ret;
		}
		
		public void RaiseLevel(ValidationLevel newLevel)
		{
			if (Level < newLevel)
			{
				Level = newLevel;
			}
		}
		
		/// <summary>
		/// Pre-order: each node is added before its children.
		/// </summary>
		private void collectElements(List<ValidateResult> resultList)
		{
			resultList.Add(this);
			foreach (ValidateResult child in ChildResults)
			{
				child.collectElements(resultList);
			}
		}

		/// <summary>
		/// Returns the level's numeric value, for example 3 for ErrorOnSubordinate.
		/// </summary>
		public override string ToString()
		{
			return ((int)Level).ToString();
		}
	}
}
