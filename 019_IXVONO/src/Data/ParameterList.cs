/*
 * Holds Parameters that are looked up by name, ignoring case. Add skips names already present and
 * subscribes to each added parameter's value change. ParameterListChanged is raised on adds, on
 * removals by name or instance, on Clear, on replacing an item by name, and on value changes of
 * subscribed parameters; BeginUpdate and EndUpdate switch it off and on. The list also turns its
 * entries into SQL text: Filter joins literal values and plain autofilter expressions with AND,
 * LocalFilter joins local values, and the privilege properties list bracketed names by their
 * boolean value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXVONO.Data
{
	public class ParameterList : List<Parameter>, ICloneable 
	{
		[Category("Action")]
		public event EventHandler ParameterListChanged;

		/// <summary>
		/// Checked only when raising the event; it is not a counter, so nested BeginUpdate calls
		/// are ended by a single EndUpdate.
		/// </summary>
		private bool _eventsAllowed = true;
		#region Properties...
		public Parameter this[string parameterName]
		{
			get
			{
				foreach (Parameter parameter in this)
				{
					// Returns the first parameter whose name matches, ignoring case.
					if (string.Equals(parameterName, parameter.ParameterName, StringComparison.OrdinalIgnoreCase)) return parameter;
				}

				throw new System.Exception(string.Format("Item '{0}' not found.", parameterName));
			}
			set
			{
				// Keeps the index of the last matching parameter and replaces it.
				int index = -1;
				foreach (Parameter parameter in this)
				{
					if (string.Equals(parameterName, parameter.ParameterName, StringComparison.OrdinalIgnoreCase))
						index = this.IndexOf(parameter);
				}
				if (index >= 0)
				{
					object oldValue = this[index].Value;
					this[index] = value;
					// The event fires when the value references differ. Two separately boxed equal
					// numbers are different references, so they still raise it.
					if (oldValue != value.Value)
						ParameterListChangedRaiseEvent();
					return;
				}
				throw new System.Exception(string.Format("Item '{0}' not found.", parameterName));
			}
		}

		public string Filter
		{
			get
			{
				string result = "";
				foreach (Parameter parameter in this)
				{
					if (parameter is ParameterSqlLiteral)
					{
						ParameterSqlLiteral parameterSql = (ParameterSqlLiteral)parameter;
						// Literal parameters contribute their Value, cast to string, as a ready
						// SQL condition.
						result += (string)(result == "" ? parameterSql.Value : " AND " + parameterSql.Value);
					}
					if (parameter is ParameterSqlAutofilter)
					{
						ParameterSqlAutofilter parameterSql = (ParameterSqlAutofilter)parameter;
						// Autofilters with an advanced filter name are left out, because the
						// adapter uncomments their named SQL block instead.
						if (!parameterSql.UseAdvancedFilter)
							result += result == "" ? parameterSql.ParameterExpression : (" AND " + parameterSql.ParameterExpression);
					}
				}

				//Dodatkowe zabezpieczenie. Gdyby na zapytaniu SQL nie umieszczono slowa 'WHERE'
				result = result.Replace("[", "").Replace("]", "").Trim();
				if (result != "") return result;
				else return "(1=1)";
			}
		}
		public string LocalFilter
		{
			get
			{
				string result = "";
				foreach (Parameter parameter in this)
				{
					if (parameter is ParameterSqlLocal)
					{
						ParameterSqlLocal parameterSql = (ParameterSqlLocal)parameter;
						result += (string)(result == "" ? parameterSql.Value : " AND " + parameterSql.Value);
					}
				}

				//Dodatkowe zabezpieczenie. Gdyby na zapytaniu SQL nie umieszczono slowa 'WHERE'
				result = result.Replace("[", "").Replace("]", "").Trim();
				// Unlike Filter, there is no fallback; an empty result stays empty.
				return result;
			}
		}

		public string PositivePrivileges
		{
			get
			{
				string result = string.Empty;
				foreach (Parameter parameter in this)
				{
					// Builds a string such as "[READ] [WRITE] " that HasPrivilege searches.
					if (parameter is ParameterPrivilege && ((ParameterPrivilege)parameter).HasPrivilege)
						result += "[" + parameter.ParameterName + "] ";
				}
				return result;
			}
		}
		public string NegativePrivileges
		{
			get
			{
				string result = string.Empty;
				foreach (Parameter parameter in this)
				{
					if (parameter is ParameterPrivilege && !((ParameterPrivilege)parameter).HasPrivilege)
						result += "[" + parameter.ParameterName + "] ";
				}
				return result;
			}
		}
		#endregion

		#region Methods...

		/// <summary>Wyłącza uruchamianie eventu 'ParameterListChanged'. Zastosowanie w przypadku wielokrotnego dodawania 'parameter'
		/// do 'ParameterList'.
		/// </summary>
		public void BeginUpdate()
		{
			this._eventsAllowed = false;
		}
		/// <summary>Włącza ponownie uruchamianie eventu 'ParameterListChanged'. Zastosowanie w przypadku wielokrotnego dodawania 'parameter'
		/// do 'ParameterList'.
		/// </summary>
		public void EndUpdate()
		{
			// Does not raise the event itself, so changes made during the update are not reported
			// afterwards.
			this._eventsAllowed = true;
		}
		public new void Add(Parameter parameter)
		{
			// A name already present, in any letter case, is silently ignored, and no handler is
			// attached to the rejected parameter.
			if (!this.Contains(parameter.ParameterName))
			{
				base.Add(parameter);
				parameter.ParameterValueChanged += new EventHandler(this.ParameterValueChanged);
				ParameterListChangedRaiseEvent();
			}
		}
		void ParameterValueChanged(object sender, EventArgs e)
		{
			this.ParameterListChangedRaiseEvent();
		}
		public void Add(string parameterName, object parameterValue)
		{
			// The shorthand always creates a ParameterSql with Input direction.
			this.Add(new ParameterSql(parameterName, parameterValue));
		}
		#region Update...
		public void Update(string parameterName, object parameterValue)
		{
			this.Update(new ParameterSql(parameterName, parameterValue));
		}
		public void Update(Parameter parameter)
		{
			// Update adds the parameter when the name is missing. Otherwise it requires the same
			// exact type and copies only the Value, which raises the change event through the
			// parameter's own subscription.
			if (!this.Contains(parameter.ParameterName))
			{
				this.Add(parameter);
				return;
			}

			//Jeżlei próbuję 'updatować' 'parameter' innego typu zwracam 'exception'
			if (this[parameter.ParameterName].GetType() != parameter.GetType())
				throw new System.Exception(string.Format("Parameter {0} has incorrect type. Expected type is {1}, but current is {2}.", parameter.ParameterName, this[parameter.ParameterName].GetType().ToString(), parameter.GetType().ToString()));

			this[parameter.ParameterName].Value = parameter.Value;
		}
		#endregion
		public new void Remove(Parameter parameter)
		{
			// The custom Contains needs the same type, the same name with matching case, and the
			// same Value reference. base.Remove then removes the first item equal to this
			// instance.
			if (this.Contains(parameter))
			{
				base.Remove(parameter);
				ParameterListChangedRaiseEvent();
			}
		}
		public void Remove(string parameterName)
		{
			if (this.Contains(parameterName))
			{
				base.Remove(this[parameterName]);
				ParameterListChangedRaiseEvent();
			}
		}

		public void RemoveAutofilter()
		{
			// Walks backwards so that removing an item does not skip the next one. Unlike the
			// other removals, this raises no event.
			for (int i = this.Count - 1; i >= 0; i--)
			{
				if (this[i] is ParameterSqlAutofilter)
					base.Remove(this[i]);
			}
		}

		public new void Clear()
		{
			if (this.Count != 0)
			{
				base.Clear();
				ParameterListChangedRaiseEvent();
			}
		}
		public bool Contains(Parameter parameter)
		{
			Type type = parameter.GetType();
			foreach (Parameter _parameter in this)
			{
				// Here the name comparison is case-sensitive and Value is compared by reference,
				// unlike the name-only overloads.
				if (type.Equals(_parameter.GetType()))
				{
					// jeżeli nazwa taka sama oraz the same values (porównuje rownież typy)
					if (parameter.ParameterName == _parameter.ParameterName && _parameter.Value == parameter.Value)
						return true;
				}
			}
			return false;
		}
		public bool Contains(string parameterName)
		{
			foreach (Parameter parameter in this)
			{
				if (string.Equals(parameterName, parameter.ParameterName, StringComparison.OrdinalIgnoreCase))
						return true;
			}
			return false;
		}
		public bool Contains(string parameterName, Type parameterType)
		{
			foreach (Parameter parameter in this)
			{
				// Requires the exact runtime type; a subclass of parameterType does not match.
				if (parameter.GetType().Equals(parameterType) && string.Equals(parameterName, parameter.ParameterName, StringComparison.OrdinalIgnoreCase))
						return true;
			}
			return false;
		}
		public bool HasPrivilege(string privilegeName)
		{
			// Wraps the name in brackets so it matches only a whole entry. For example, "ADMIN"
			// becomes "[ADMIN]" and is searched in PositivePrivileges.
			privilegeName = privilegeName.StartsWith("[") ? privilegeName : "[" + privilegeName;
			privilegeName = privilegeName.EndsWith("]") ? privilegeName : privilegeName + "]";

			return this.PositivePrivileges.Contains(privilegeName);
		}
		public object Clone()
		{
			Data.ParameterList clone = new ParameterList();
			if (this.Count > 0)
				Tools.CompleteParameterCollection(this, clone, Tools.CompletionType.CopyAll, false);

			return clone;
		}
		#endregion

		private void ParameterListChangedRaiseEvent()
		{
			if (_eventsAllowed && ParameterListChanged != null)
				ParameterListChanged(this, new EventArgs());
		}
	}
}
