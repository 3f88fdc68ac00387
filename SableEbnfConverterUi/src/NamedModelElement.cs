/*
 * Wraps a grammar element for UI binding and relays the element's validation, its name changes and
 * the owning grammar's element-list updates as PropertyChanged notifications. Each validation
 * moves the current error state into the previous one, so HasNewError is true only when a
 * validation reaches Error level right after one that did not. Ignored status is computed lazily
 * for tokens, by matching their name against the grammar's ignored-token list, and is recomputed
 * on each list update.
 */
using System;
using System.Linq;
using System.ComponentModel;
using SableEbnfConverter.SableModel;

namespace SableEbnfConverterUi
{
	public class NamedModelElement : INotifyPropertyChanged
	{
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}

		private SGrammar _grammar;
		private SGrammarElement _targetElement;
		private bool _hadErrorBefore;
		private bool _hasErrorNow;
		private bool? _isIgnored = null;

		public NamedModelElement(SGrammarElement target, SGrammar owner)
		{
			target.Validated += target_Validated;
			// Only named elements subscribe here, so other elements never raise ElemName
			// notifications or recompute IsIgnored on list updates.
			if (target is SNamedGrammarElement)
			{
				target.PropertyChanged += target_PropertyChanged;
				owner.ElementListUpdated += owner_ElementListUpdated;
			}
			_targetElement = target;
			_grammar = owner;
			_hadErrorBefore = false; 
		}

		void owner_ElementListUpdated(object sender, EventArgs e)
		{
			calculateIsIgnored();
		}

		private void target_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var sn = sender as SNamedGrammarElement;
			if (sn == null)
			{
				return;
			}
			if (e.PropertyName == "Name" && _propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs("ElemName"));
			}
		}

		public ValidateResult LastValidationResult
		{
			get
			{
				return _targetElement.LastValidationResult;
			}
		}

		public string TextContent
		{
			get { return _targetElement.ToString(); }
		}

		public string ElemName
		{
			get { 
				var sn = TargetElement as SNamedGrammarElement;
				if (sn != null)
				{
					return sn.Name;
				}
				if (TargetElement is SComment)
				{
					return "(Comment)";
				}
				return TargetElement.ToString(); 
			}
		}

		void target_Validated(object sender, EventArgs e)
		{
			// Example: the results Warning, Error, Error give HasNewError values of false, true,
			// false.
			_hadErrorBefore = _hasErrorNow;
			_hasErrorNow = LastValidationResult.Level >= ValidationLevel.Error;
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs("LastValidationResult"));
				_propertyChanged(this, new PropertyChangedEventArgs("HasNewError"));
			}
		}

		public SGrammarElement TargetElement
		{
			get { return _targetElement; }
		}

		public bool IsIgnored
		{
			get
			{
				if (!_isIgnored.HasValue)
				{
					calculateIsIgnored();
				}
				// calculateIsIgnored sets a value on every path, so Value never reads an empty
				// nullable.
				return _isIgnored.Value;
			}
		}
	
		public bool HasNewError 
		{
			get 
			{ 
				return _hasErrorNow && !_hadErrorBefore; 
			}
		}

		private void calculateIsIgnored()
		{
			if (TargetElement is SToken)
			{
				var ignoredTokenList = _grammar.IgnoredTokens;
				var newIgnoredValue = ignoredTokenList.Any(x => x.ReferenceName == ((SToken)TargetElement).Name);
				// Notifies only on the first calculation or a real change, which avoids redundant
				// binding refreshes.
				if (!_isIgnored.HasValue || _isIgnored.Value != newIgnoredValue)
				{
					_isIgnored = newIgnoredValue;
					if (_propertyChanged != null)
					{
						_propertyChanged(this, new PropertyChangedEventArgs("IsIgnored"));
					}
				}
			}
			else
			{
				_isIgnored = false;
			}
		}
	
	}
}
